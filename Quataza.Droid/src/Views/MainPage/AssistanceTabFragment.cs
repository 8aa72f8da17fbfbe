/*
 * Lists contacts in a recycler view and, when there are fewer than three, pads the list on the
 * left so the items sit centred in a three-slot row. The padding is worked out at view creation
 * and again each time Contacts changes, and a coachmark is offered when the tab appears.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using CheeseBind;
using MvvmCross.DroidX.RecyclerView;
using Quataza.Droid.Views.Base;
using Quataza.ViewModels.MainPage;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace Quataza.Droid.Views.MainPage
{
    public class AssistanceTabFragment : BaseFragment<AssistanceViewModel>
    {
        [BindView(Resource.Id.contactsList)]
        MvxRecyclerView contactsList;
        protected override int LayoutId => Resource.Layout.AssistanceTabFragment;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            SubscribeToPropertyChanged();
            // Runs after base.OnCreateView so contactsList is bound before its padding is set.
            TryCenterContacts();

            return view;
        }

        protected override void OnViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(sender, e);

            if (e.PropertyName == nameof(ViewModel.Contacts))
            {
                TryCenterContacts();
            }
        }

        void TryCenterContacts()
        {
            // With three or more contacts the padding is reset to zero.
            if(ViewModel.Contacts != null && ViewModel.Contacts.Count < 3)
            {
                // Each slot is 140 dp in pixels, and the padding is (3 - count) * slot / 2: one
                // contact gives one full slot, and two contacts give half a slot, e.g. (1 * 280) /
                // 2 = 140 px at density 2.
                float sizeOnePx = Android.Util.TypedValue.ApplyDimension(Android.Util.ComplexUnitType.Dip, 140, Resources.DisplayMetrics);
                int padding = (int)((3 - ViewModel.Contacts.Count) * sizeOnePx) / 2;
                contactsList.SetPadding(padding, 0, 0, 0);
            }
            else if (ViewModel.Contacts != null)
            {
                contactsList.SetPadding(0, 0, 0, 0);
            }
        }

        public override void FragmentAppeared()
        {
            base.FragmentAppeared();

            ViewModel?.ShowCoachmarkIfNeeded();
        }
    }
}
