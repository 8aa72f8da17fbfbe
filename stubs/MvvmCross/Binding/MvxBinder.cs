// Replacement for MvvmCross.Binding.Binders: reads MvxBind texts such as
// "Text Name; Click SaveCommand; Visibility Visibility(IsBusy), Mode=OneWay, FallbackValue='x'" into bindings.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using MvvmCross.Binding.Bindings;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Binding.ValueConverters;
using MvvmCross.Converters;
using MvvmCross.Logging;

namespace MvvmCross.Binding.Binders
{
    public interface IMvxBinder
    {
        // The bindings have no data context yet: register them in an IMvxBindingContext.
        IEnumerable<IMvxUpdateableBinding> Bind(object target, string bindingText);
    }

    public class MvxBinder : IMvxBinder
    {
        private readonly IMvxTargetBindingFactoryRegistry targetRegistry;
        private readonly IMvxValueConverterRegistry converters;

        public MvxBinder(IMvxTargetBindingFactoryRegistry targetRegistry, IMvxValueConverterRegistry converters)
        {
            this.targetRegistry = targetRegistry;
            this.converters = converters;
        }

        /// <summary>
        /// There is no source argument, unlike MvvmCross's IMvxBinder.Bind(source, target, text).
        /// </summary>
        public IEnumerable<IMvxUpdateableBinding> Bind(object target, string bindingText)
            => Parse(bindingText).Select(d => new MvxFullBinding(target, d, targetRegistry)).ToList();

        /// <summary>
        /// Only a subset of the binding language is read. A clause's source is either a plain path
        /// or a single converter call Name(path, parameter). MvvmCross's parser also reads nested
        /// expressions and value combiners, such as several paths inside one call.
        /// </summary>
        public IEnumerable<MvxBindingDescription> Parse(string bindingText)
        {
            foreach (var clause in Split(bindingText ?? string.Empty, ';'))
            {
                var match = Regex.Match(clause, @"^(\S+)\s*(.*)$", RegexOptions.Singleline);
                var parts = Split(match.Groups[2].Value, ',');
                var description = new MvxBindingDescription { TargetName = match.Groups[1].Value };
                SetSource(description, parts.FirstOrDefault() ?? string.Empty);
                foreach (var part in parts.Skip(1))
                {
                    var equals = part.IndexOf('=');
                    var key = equals < 0 ? part : part.Substring(0, equals).Trim();
                    var value = equals < 0 ? string.Empty : part.Substring(equals + 1).Trim();
                    switch (key)
                    {
                        case "Converter":
                            description.Converter = FindConverter(value);
                            break;
                        case "ConverterParameter":
                            description.ConverterParameter = Literal(value);
                            break;
                        case "FallbackValue":
                            description.FallbackValue = Literal(value);
                            break;
                        case "Mode":
                            description.Mode = System.Enum.Parse<MvxBindingMode>(value);
                            break;
                        case "CommandParameter":
                            description.Converter = new MvxCommandParameterValueConverter();
                            description.ConverterParameter = Literal(value);
                            break;
                    }
                }
                yield return description;
            }
        }

        private void SetSource(MvxBindingDescription description, string expression)
        {
            var call = Regex.Match(expression, @"^(\w+)\((.*)\)$", RegexOptions.Singleline);
            if (!call.Success)
            {
                description.SourcePath = expression;
                return;
            }
            var arguments = Split(call.Groups[2].Value, ',');
            description.Converter = FindConverter(call.Groups[1].Value);
            description.SourcePath = arguments.FirstOrDefault() ?? string.Empty;
            if (arguments.Count > 1)
                description.ConverterParameter = Literal(arguments[1]);
        }

        private IMvxValueConverter FindConverter(string name)
        {
            var converter = converters.Find(name);
            if (converter == null)
                MvxLogHost.Warn($"MvxBind: no value converter named '{name}'");
            return converter;
        }

        private static object Literal(string text)
        {
            if (text.Length >= 2 && (text[0] == '\'' || text[0] == '"') && text[^1] == text[0])
                return text.Substring(1, text.Length - 2);
            if (text == "null")
                return null;
            if (bool.TryParse(text, out var flag))
                return flag;
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var number))
                return number;
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var real) ? real : (object)text;
        }

        // Splits at separators outside brackets and quotes; parts are trimmed, empty ones dropped.
        private static List<string> Split(string text, char separator)
        {
            var parts = new List<string>();
            var current = new StringBuilder();
            var depth = 0;
            char quote = '\0';
            foreach (var c in text)
            {
                if (quote != '\0')
                    quote = c == quote ? '\0' : quote;
                else if (c == '\'' || c == '"')
                    quote = c;
                else if (c == '(')
                    depth++;
                else if (c == ')')
                    depth--;
                else if (c == separator && depth == 0)
                {
                    parts.Add(current.ToString().Trim());
                    current.Clear();
                    continue;
                }
                current.Append(c);
            }
            parts.Add(current.ToString().Trim());
            return parts.Where(p => p.Length > 0).ToList();
        }
    }
}
