using Quataza.Droid.Views.Base;
using Quataza.ViewModels.Coachmarks;

namespace Quataza.Droid.Views.Coachmarks
{
    public class CoachmarkMyQuatazaFragment : BaseFragment<CoachmarkMyQuatazaViewModel>
    {
        /// <summary>
        /// Layout-only coachmark screen for My Quataza; behaviour is in the base fragment.
        /// </summary>
        protected override int LayoutId => Resource.Layout.view_coachmark_my_quataza;
    }
}
