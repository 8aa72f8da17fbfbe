/*
 * Text view with checked and bold-when-checked drawable states, read from XML attributes, that can
 * also follow the platform selected state. When BoldWhenChecked is on, a checked view uses the
 * maven_pro font in bold (normal weight when the app language is TH) on the colorPrimaryQuataza
 * background. An unchecked one uses normal weight on a transparent background. With
 * HandleStateSelected on, every drawable-state rebuild copies the selected state into the checked
 * flag.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;
using AndroidX.Core.Content.Resources;
using System.Linq;
using Quataza.Models.Constants;
using Application = Android.App.Application;

namespace Quataza.Droid.Views.UserControls
{
	/// <summary>
	/// XML layouts refer to this view by the registered Java name.
	/// </summary>
	[Android.Runtime.Register("Quataza.droid.views.usercontrols.CheckableTextView")]
	public class CheckableTextView : TextView
	{
		bool isChecked;
		bool boldWhenChecked;
		bool handleStateSelected;

		public bool Checked
		{
			get { return isChecked; }

			set 
			{
				isChecked = value;
				UpdateTextStyle();
				RefreshDrawableState();
			}
		}

		public bool BoldWhenChecked
		{
			get { return boldWhenChecked; }

			set
			{
				boldWhenChecked = value;
				RefreshDrawableState();
			}
		}

		public bool HandleStateSelected
		{
			get { return handleStateSelected; }

			set
			{
				handleStateSelected = value;
				UpdateTextStyle();
			}
		}

		public CheckableTextView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			InitAttribute(context, attrs);
		}

		protected override int[] OnCreateDrawableState(int extraSpace)
		{
			const int statesCount = 2;
			// Two extra slots are reserved for the two custom states that may be merged below.
			int[] states = base.OnCreateDrawableState(extraSpace + statesCount);

			if (Checked)
			{
				MergeDrawableStates(states, new[] { Resource.Attribute.state_checked });
			}

			if (BoldWhenChecked)
			{
				MergeDrawableStates(states, new[] { Resource.Attribute.state_bold_when_checked });
			}

			if (HandleStateSelected && states.Contains(Android.Resource.Attribute.StateSelected))
			{
				// The field is written directly instead of through Checked, because that setter
				// calls RefreshDrawableState and would re-enter this method.
				isChecked = true;
				UpdateTextStyle();
			}
			else if(HandleStateSelected)
			{
				isChecked = false;
				UpdateTextStyle();
			}

			return states;
		}

		void UpdateTextStyle()
		{
			if (BoldWhenChecked)
			{
				var typeface = ResourcesCompat.GetFont(Context, Resource.Font.maven_pro);

				if (Checked)
				{
					if (SystemConstants.ApplicationLanguage.ToUpperInvariant().Equals("TH"))
					{
						SetTypeface(typeface, TypefaceStyle.Normal);
					}
					else
					{
						SetTypeface(typeface, TypefaceStyle.Bold);
					}

					SetBackgroundColor(new Color(AndroidX.Core.Content.ContextCompat.GetColor(Application.Context, Resource.Color.colorPrimaryQuataza)));
				}
				else
				{
					SetTypeface(typeface, TypefaceStyle.Normal);
					SetBackgroundColor(new Color(AndroidX.Core.Content.ContextCompat.GetColor(Application.Context, Android.Resource.Color.Transparent)));
				}
			}
		}

		void InitAttribute(Context context, IAttributeSet attrs)
		{
			var array = context.ObtainStyledAttributes(attrs, Resource.Styleable.CheckableTextView);
			Checked = array.GetBoolean(Resource.Styleable.CheckableTextView_state_checked, false);
			BoldWhenChecked = array.GetBoolean(Resource.Styleable.CheckableTextView_state_bold_when_checked, false);
			HandleStateSelected = array.GetBoolean(Resource.Styleable.CheckableTextView_state_handle_state_selected, false);
			// Called again after all three attributes are read, because the Checked setter ran
			// while BoldWhenChecked was still false and so applied no style.
			UpdateTextStyle();
		}
	}
}
