/*
 * Turns a webform definition written as JSON into a list of typed field models. GetFormField
 * parses the text and passes each top-level property's object to HandleSecondLevelObject. That
 * method reads the object's "#type" through GetFieldType and calls the matching Create builder,
 * and the builders fill shared data through WebFormField helpers. CreateWebFormContact feeds its
 * composite elements back into GetFormField, so a contact field carries its own nested list of
 * fields. Parse errors and field types without a builder come back as null rather than as
 * exceptions.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Quataza.Models.Assistance;

namespace Quataza.Logic.Assistance
{
	public static class DynamicFormHandler
	{
		/// <summary>
		/// Name of the property inside a contact field whose value holds the nested field
		/// definitions that CreateWebFormContact reparses.
		/// </summary>
		public const string CompositeElementsKey = "#webform_composite_elements";

		/// <summary>
		/// Returns null for null, empty or unparseable text; otherwise returns one field per
		/// top-level property, in document order.
		/// </summary>
		public static List<WebFormField> GetFormField(string rawform)
		{
			if (string.IsNullOrEmpty(rawform))
			{
				Debug.WriteLine("[WebForm] DynamicFormHandler GetFormField no data");
				return null;
			}
			JObject formParts = null;
			try
			{
				formParts = JObject.Parse(rawform);
			}
			catch (JsonReaderException e)
			{
				Debug.WriteLine($"[WebForm] DynamicFormHandler failed to parse webform :{e}");
				return null;
			}

			var objets = new List<WebFormField>();

			foreach (var child in formParts.Children())
			{
				try
				{
					// Each child of the root object is a JProperty, so First() yields its value;
					// Value<JObject>() throws when that value is not an object, and the catch
					// below then skips only this child.
					var firstChild = child.First();
					var value = firstChild.Value<JObject>();
					WebFormField formField = HandleSecondLevelObject(value);

					// Null means the "#type" had no builder, and then the whole form is dropped
					// instead of being returned in part.
					if (formField == null)
					{
						Debug.WriteLine("[WebForm] DynamicFormHandler failed to create child, form creation aborted");
						return null;
					}

					objets.Add(formField);
				}
				catch (Exception e)
				{
					// Unlike a null field, an exception loses only this child, and the loop goes
					// on to the next property.
					Debug.WriteLine($"[WebForm] DynamicFormHandler failed to parse child :{e}");
				}
			}

			return objets;
		}

		/// <summary>
		/// Matching is exact and case-sensitive; any other string, including null, gives Unknown.
		/// </summary>
		public static WebFormFieldType GetFieldType(string type)
		{
			switch (type)
			{
				case "label": return WebFormFieldType.Label;
				case "textfield": return WebFormFieldType.TextField;
				case "select": return WebFormFieldType.Select;
				case "textarea": return WebFormFieldType.TextArea;
				case "checkbox": return WebFormFieldType.CheckBoxes;
				case "webform_actions": return WebFormFieldType.Actions;
				case "tel": return WebFormFieldType.Tel;
				case "email": return WebFormFieldType.Email;
				case "captcha": return WebFormFieldType.Captcha;
				case "webform_contact": return WebFormFieldType.Contact;
			}
			return WebFormFieldType.Unknown;
		}

		/// <summary>
		/// Returns the first "#title" property value as text, or null when the object has no such
		/// property.
		/// </summary>
		public static string GetFieldTitle(JObject formField)
		{
			var title = formField.Children()
						.Where(c => ((c as JProperty)?.Name == "#title"))
						.Select(c => (c as JProperty)?.Value?.ToString())
						.FirstOrDefault();

			return title;
		}

		public static LabelFormField CreateLabelField(JObject formField)
		{
			LabelFormField field = new LabelFormField()
			{
				Type = WebFormFieldType.Label,
				Title = GetFieldTitle(formField),
				Parent = WebFormField.GetFieldParent(formField),
				ID = WebFormField.GetFieldID(formField)
			};

			return field;
		}

		/// <summary>
		/// Email and phone builders reuse this method; Type stays TextField for all three, and only
		/// FielType tells them apart.
		/// </summary>
		public static TextFieldFormField CreateTextFieldField(JObject formField, TextFieldFormField.TextFieldFormFieldType fieldType = TextFieldFormField.TextFieldFormFieldType.Text)
		{
			TextFieldFormField field = new TextFieldFormField()
			{
				Type = WebFormFieldType.TextField,
				Title = GetFieldTitle(formField),
				IsRequired = WebFormField.GetFieldIsRequired(formField),
				RequiredErrorMessage = WebFormField.GetFieldRequiredMessage(formField),
				FielType = fieldType,
				Parent = WebFormField.GetFieldParent(formField),
				ID = WebFormField.GetFieldID(formField)
			};

			return field;
		}

		public static SelectFormField CreateSelectField(JObject formField)
		{
			SelectFormField field = new SelectFormField()
			{
				Type = WebFormFieldType.Select,
				Title = GetFieldTitle(formField),
				IsRequired = WebFormField.GetFieldIsRequired(formField),
				Options = SelectFormField.GetOptions(formField),
				Parent = WebFormField.GetFieldParent(formField),
				ID = WebFormField.GetFieldID(formField),
				DefaultValue = SelectFormField.GetEmptyValue(formField),
				RequiredErrorMessage = WebFormField.GetFieldRequiredMessage(formField)
			};

			return field;
		}

		public static TextFieldFormField CreateEmailField(JObject formField)
		{
			return CreateTextFieldField(formField, TextFieldFormField.TextFieldFormFieldType.Email);
		}

		public static TextFieldFormField CreatePhoneField(JObject formField)
		{
			return CreateTextFieldField(formField, TextFieldFormField.TextFieldFormFieldType.Phone);
		}

		public static ActionsFormField CreateActionsFormField(JObject formField)
		{
			ActionsFormField field = new ActionsFormField()
			{
				Type = WebFormFieldType.Actions,
				Title = GetFieldTitle(formField),
				Parent = WebFormField.GetFieldParent(formField),
				ID = WebFormField.GetFieldID(formField),
				Label = ActionsFormField.GetButtonLabel(formField)
			};

			return field;
		}

		public static WebFormContact CreateWebFormContact(JObject formField)
		{
			WebFormContact field = new WebFormContact()
			{
				Type = WebFormFieldType.Contact,
				Title = GetFieldTitle(formField),
				Parent = WebFormField.GetFieldParent(formField),
				ID = WebFormField.GetFieldID(formField),
				RequiredErrorMessage = WebFormField.GetFieldRequiredMessage(formField),
			};

			var children = formField.Children();
			// A property such as "#phone__access": false turns into the ID "phone", because a
			// boolean JValue prints as "False" and both "__access" and "#" are stripped.
			var forbiddenIDs = children.Where(j => ((j as JProperty)?.Name.Contains("__access") ?? false)
			&& (j as JProperty)?.Value?.ToString() == "False")
					.Select(j => (j as JProperty)?.Name?.Replace("__access", string.Empty)?.Replace("#", string.Empty));

			// Without this property the contact is returned with no elements.
			var compositeElements = children.FirstOrDefault(j => ((j as JProperty)?.Name == CompositeElementsKey));

			if (compositeElements == null)
			{
				Console.WriteLine($"[WebForm] DynamicFormHandler CreateWebFormContact without composite elements {field}");
				return field;
			}

			var value = compositeElements as JProperty;
			// The composite block is printed back to JSON text and parsed by the same top-level
			// routine, so its children go through HandleSecondLevelObject like any other field.
			List<WebFormField> elementFormFields = DynamicFormHandler.GetFormField(value?.Value?.ToString());

			foreach (WebFormField elementFormField in elementFormFields)
			{
				// forbiddenIDs is a deferred query, so it is evaluated again for each element and
				// compared with that element's ID.
				if (forbiddenIDs.Contains(elementFormField.ID))
				{
					continue;
				}
				field.Elements.Add(elementFormField);
			}

			return field;
		}

		public static TextAreaFormField CreateTextAreaField(JObject formField)
		{
			TextAreaFormField field = new TextAreaFormField
			{
				Type = WebFormFieldType.TextArea,
				Title = GetFieldTitle(formField),
				Description = TextAreaFormField.GetDescription(formField),
				IsRequired = WebFormField.GetFieldIsRequired(formField),
				RequiredErrorMessage = WebFormField.GetFieldRequiredMessage(formField),
				Parent = WebFormField.GetFieldParent(formField),
				ID = WebFormField.GetFieldID(formField)
			};

			Console.WriteLine(field);
			return field;
		}

		public static WebFormField HandleSecondLevelObject(JObject formField)
		{
			// Takes the first "#type" value, or null when the property is absent, which
			// GetFieldType then maps to Unknown.
			var secondLevelValue = formField.Children()
						.Where(c => ((c as JProperty)?.Name == "#type"))
						.Select(c => (c as JProperty)?.Value?.ToString())
						.FirstOrDefault();
			WebFormFieldType fieldType = GetFieldType(secondLevelValue);
			WebFormField webFormField = null;

			// Unknown and CheckBoxes have no case here, so they leave webFormField null.
			switch (fieldType)
			{
				case WebFormFieldType.Label:
					webFormField = CreateLabelField(formField);
					break;

				case WebFormFieldType.TextField:
					webFormField = CreateTextFieldField(formField);
					break;

				case WebFormFieldType.Select:
					webFormField = CreateSelectField(formField);
					break;

				case WebFormFieldType.Actions:
					webFormField = CreateActionsFormField(formField);
					break;

				case WebFormFieldType.Captcha:
					// A captcha gets only its Type, with no title, ID or parent.
					webFormField = new WebFormField { Type = WebFormFieldType.Captcha };
					break;

				case WebFormFieldType.Tel:
					webFormField = CreatePhoneField(formField);
					break;

				case WebFormFieldType.Email:
					webFormField = CreateEmailField(formField);
					break;

				case WebFormFieldType.Contact:
					webFormField = CreateWebFormContact(formField);
					break;

				case WebFormFieldType.TextArea:
					webFormField = CreateTextAreaField(formField);
					break;
			}
			Console.WriteLine("[WebForm] DynamicFormHandler field created : " + webFormField);

			return webFormField;
		}
	}
}
