/*
 * Checkbox field that adds only a text form of its required flag and message.
 */
namespace Quataza.Models.Assistance
{
    public class CheckboxFormField : WebFormField
    {
        public override string ToString()
        {
            return "CheckboxFormField " + $"\nIsRequired {IsRequired}" + "\nRequiredErrorMessage " + RequiredErrorMessage;
        }
    }
}
