/*
 * Tells the runtime how to turn Java class names from the three developer/semojis packages into
 * managed types. RegisterPackages hands TypeManager the package names together with one lookup
 * function each, matched by array position. Each lookup builds its "javaName:ManagedName" table on
 * first use and resolves the managed name with Type.GetType. A Java name with no entry yields
 * null.
 */
using System;
using Java.Interop;

namespace Java.Interop
{
	internal class __TypeRegistrations
	{
		/// <summary>
		/// Mapping tables, one per package, left null until that package's lookup first runs.
		/// </summary>
		static string[] package_developer_semojis_actions_mappings;
		static string[] package_developer_semojis_emoji_mappings;
		static string[] package_developer_semojis_Helper_mappings;

		public static void RegisterPackages ()
		{
			// The name array and the converter array must stay in the same order: the first
			// package uses the first lookup, and so on.
			TypeManager.RegisterPackages (
				new string[] {
					"developer/semojis/actions",
					"developer/semojis/emoji",
					"developer/semojis/Helper",
				},
				new Converter<string, Type>[] {
					lookup_developer_semojis_actions_package,
					lookup_developer_semojis_emoji_package,
					lookup_developer_semojis_Helper_package,
				});
		}

		/// <summary>
		/// Finds the managed name paired with javaType, or returns null when there is none.
		/// Type.GetType with a name lacking an assembly part searches only the calling assembly and
		/// the core library, so the mapped types must live in this assembly.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			return Type.GetType (managedType);
		}

		/// <summary>
		/// Example: "developer/semojis/actions/EmojIconActions" maps to
		/// Developer.SEmojis.Actions.EmojIconActions; a name with no entry gives null.
		/// </summary>
		static Type lookup_developer_semojis_actions_package (string klass)
		{
			// Filled lazily, so the strings are only allocated once Java asks about this package.
			if (package_developer_semojis_actions_mappings == null) {
				package_developer_semojis_actions_mappings = new string[] {
					"developer/semojis/actions/EmojIconActions:Developer.SEmojis.Actions.EmojIconActions",
				};
			}

			return Lookup (package_developer_semojis_actions_mappings, klass);
		}

		static Type lookup_developer_semojis_emoji_package (string klass)
		{
			if (package_developer_semojis_emoji_mappings == null) {
				// Each entry pairs a Java name with a managed name; for example,
				// "developer/semojis/emoji/Food" resolves to Developer.SEmojis.Emoji.Food.
				package_developer_semojis_emoji_mappings = new string[] {
					"developer/semojis/emoji/Cars:Developer.SEmojis.Emoji.Cars",
					"developer/semojis/emoji/Electronics:Developer.SEmojis.Emoji.Electronics",
					"developer/semojis/emoji/Emojicon:Developer.SEmojis.Emoji.Emojicon",
					"developer/semojis/emoji/Food:Developer.SEmojis.Emoji.Food",
					"developer/semojis/emoji/Nature:Developer.SEmojis.Emoji.Nature",
					"developer/semojis/emoji/People:Developer.SEmojis.Emoji.People",
					"developer/semojis/emoji/Sport:Developer.SEmojis.Emoji.Sport",
					"developer/semojis/emoji/Symbols:Developer.SEmojis.Emoji.Symbols",
				};
			}

			return Lookup (package_developer_semojis_emoji_mappings, klass);
		}

		static Type lookup_developer_semojis_Helper_package (string klass)
		{
			if (package_developer_semojis_Helper_mappings == null) {
				// Same pattern as the other packages; a Java class missing from this list cannot
				// be resolved to a managed type through this lookup.
				package_developer_semojis_Helper_mappings = new string[] {
					"developer/semojis/Helper/EmojiAdapter:Developer.SEmojis.Helper.EmojiAdapter",
					"developer/semojis/Helper/EmojiconEditText:Developer.SEmojis.Helper.EmojiconEditText",
					"developer/semojis/Helper/EmojiconGridView:Developer.SEmojis.Helper.EmojiconGridView",
					"developer/semojis/Helper/EmojiconHandler:Developer.SEmojis.Helper.EmojiconHandler",
					"developer/semojis/Helper/EmojiconMultiAutoCompleteTextView:Developer.SEmojis.Helper.EmojiconMultiAutoCompleteTextView",
					"developer/semojis/Helper/EmojiconRecentsGridView:Developer.SEmojis.Helper.EmojiconRecentsGridView",
					"developer/semojis/Helper/EmojiconRecentsManager:Developer.SEmojis.Helper.EmojiconRecentsManager",
					"developer/semojis/Helper/EmojiconSpan:Developer.SEmojis.Helper.EmojiconSpan",
					"developer/semojis/Helper/EmojiconsPopup:Developer.SEmojis.Helper.EmojiconsPopup",
					"developer/semojis/Helper/EmojiconTextView:Developer.SEmojis.Helper.EmojiconTextView",
				};
			}

			return Lookup (package_developer_semojis_Helper_mappings, klass);
		}

		public __TypeRegistrations ()
		{
		}
	}
}
