/*
 * Ties the assistance coachmark view model to its layout by giving the base fragment only the
 * layout resource id.
 */
using Quataza.Droid.Views.Base;
using Quataza.ViewModels.Coachmarks;

namespace Quataza.Droid.Views.Coachmarks
{
    public class CoachmarkAssistanceFragment : BaseFragment<CoachmarkAssistanceViewModel>
    {
        protected override int LayoutId => Resource.Layout.view_coachmark_asisstance;
    }
}
