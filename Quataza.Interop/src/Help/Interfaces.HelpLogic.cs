using System.Collections.Generic;
using System.Threading.Tasks;
using Quataza.Models.Assistance;
using Quataza.Models.Help;

namespace Quataza.Interop.Help
{
    /// <summary>
    /// Assistance contacts and their contact forms.
    /// </summary>
    public interface IHelpLogic
    {
        Task<List<Contact>> GetContactsFromZipcode(string zipcode);

        Task<Contact> GetMiddleEastContact(string region, string zipcode = null);

        Task<Contact> GetDefaultContact();

        /// <summary>
        /// Null when the contact has no form.
        /// </summary>
        Task<List<WebFormField>> GetContactForm(string contactId);
    }
}
