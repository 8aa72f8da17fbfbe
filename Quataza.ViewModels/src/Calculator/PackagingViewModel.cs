/*
 * Wraps one packaging option, a key and label pair, as a selectable item whose background and text
 * colors follow IsSelected. CalculatorViewModel toggles the selection and reads Model.Key for the
 * request and Model.Value for the result text.
 */
using System.Drawing;
using Quataza.ViewModels.Common;
namespace Quataza.ViewModels.Calculator
{
	public class PackagingViewModel : BaseEntityViewModel<(string Key,string Value)>
	{
		readonly Color backgroundSelectedColor = Color.FromArgb(0, 165, 223);
		/// <summary>
		/// Alpha is 0, so the unselected background is fully transparent.
		/// </summary>
		readonly Color backgroundNormalColor = Color.FromArgb(0, 238, 237, 235);
		readonly Color textSelectedColor = Color.FromArgb(255, 255, 255);
		readonly Color textNormalColor = Color.FromArgb(90, 76, 64);

		bool isSelected;
		public CalculatorViewModel Parent { get; set; }


		public string Label => Model.Value;
		public bool IsSelected
		{
			get { return isSelected; }
			set
			{
				SetProperty(ref isSelected, value);
				// Both colors are computed from IsSelected, so their notifications must be raised
				// here.
				RaisePropertyChanged(() => BackgroundColor);
				RaisePropertyChanged(() => TextColor);
			}
		}

		public Color BackgroundColor => IsSelected ? backgroundSelectedColor : backgroundNormalColor;

		public Color TextColor => IsSelected ? textSelectedColor : textNormalColor;
	}
}
