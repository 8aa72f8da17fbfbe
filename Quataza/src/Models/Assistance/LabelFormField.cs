/*
 * Label field whose text form shows only the inherited title.
 */
namespace Quataza.Models.Assistance
{
    public class LabelFormField : WebFormField
    {
        public override string ToString()
        {
            return "LabelFormField \nTitle " + Title;
        }
    }
}
