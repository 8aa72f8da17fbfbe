/*
 * Models a composite contact field whose child fields sit in Elements.
 */
using System.Collections.Generic;

namespace Quataza.Models.Assistance
{
    public class WebFormContact : WebFormField
    {
        /// <summary>
        /// Starts as an empty list, so children can be added without a null check.
        /// </summary>
        public List<WebFormField> Elements { get; set; } = new List<WebFormField>();

        public override string ToString()
        {
            return "WebFormContact \nTitle " + Title;
        }
    }
}
