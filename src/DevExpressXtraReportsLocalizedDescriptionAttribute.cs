using System;
using System.ComponentModel;

/// <summary>
/// Shows the localization key itself as the description.
/// </summary>
[AttributeUsage(AttributeTargets.All)]
public class DevExpressXtraReportsLocalizedDescriptionAttribute : DescriptionAttribute {
	public DevExpressXtraReportsLocalizedDescriptionAttribute(string key) : base(key) {
	}
}
