/*
 * Exposes the value a form item collected; field, area and select items implement it.
 */
#nullable enable

namespace Quataza.ViewModels.Assistance.WebForm {
    public interface IFormItemInput {

        string? Input { get; }

    }
}
