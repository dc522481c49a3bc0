/*
 * Formats numbers as whole-dollar text with group separators for display, and parses dollar text
 * back into a double, keeping any decimal part.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Data;

namespace Scoreboard.Silverlight.Client.Controls
{
	public class CurrencyConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Null or unparsable input shows as "$0".
			string displayValue = "$0";
			if (value != null)
			{
				double doubleValue = 0;
				if (Double.TryParse(value.ToString(), out doubleValue))
				{
					// N0 rounds and groups, so 1234.5 shows as "$1,235".
					displayValue = "$" + doubleValue.ToString("N0", culture);
				}
			}

			return displayValue;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			var stringValue = value as string;
			if (stringValue != null)
			{
				// Text without a leading "$", and values that are not strings, are returned
				// unchanged.
				if (stringValue.Length > 0 && stringValue[0] == '$')
				{
					stringValue = stringValue.Substring(1);
					// Commas are stripped, so "$1,234" leaves "1234".
					stringValue = stringValue.Replace(",", "");
					var money = new Regex("^\\d*[0-9](|\\.\\d*)?$");
					// Any remaining text that is not digits with an optional decimal part, including
					// empty text, becomes zero; "12.34" gives 12.34.
					if (!money.IsMatch(stringValue)) stringValue = "0";
					return double.Parse(stringValue, culture);
				}
			}

			return value;
		}
	}
}
