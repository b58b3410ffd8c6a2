/*
 * Description attribute that builds its text on each read by looking up the constructor's key,
 * wrapped in an optional prefix and postfix.
 */
using Ac.Mui;
using System.ComponentModel;

namespace SelreVik.SplitExtentions.HelperClasses
{

	public class LocalizedAttributeSplitExtensions : DescriptionAttribute
	{
		private string _defaultValue;
		private string _postfix;
		private string _prefix;

		public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix) : base(displayNameKey)
		{
			_defaultValue = defaultValue;
			_prefix = prefix;
			_postfix = postfix;
		}

		/// <summary>
		/// Empty affixes leave the looked-up text bare.
		/// </summary>
		public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) : this(displayNameKey, defaultValue, "", "")
		{ }


		public override string Description
		{
			get
			{
				// DescriptionValue holds the key passed to the base constructor.
				return _prefix + Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
			}
		}
	}
}
