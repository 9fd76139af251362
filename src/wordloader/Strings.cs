using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace Ralvelia.CustomWordReportST
{
	/// <summary>
	/// The Strings class implements the Singleton pattern and provides strings from resources.
	/// </summary>
	public class Strings
	{
		///<summary>
		/// We need to know the language in advance, so we can instantiate the class properly.
		/// If 0, either not set, or set to non zero value, fallback is en-US (default language).
		///</summary>
		private static int localeID = 0;

		/// <summary>
		/// Singleton instance
		/// </summary>
		private static Strings stringsInstance;

		/// <summary>
		/// Singleton instance synchronization object
		/// </summary>
		private static object stringsInstanceLock = new object();

		/// <summary>
		/// Resource manager which we need to create resorces per localization.
		/// </summary>
		private ResourceManager localResourceManager;

		/// <summary>
		/// Keyboard shortcuts - needed for menu items.
		/// </summary>
		private System.Collections.Hashtable shortcutTable;

		/// <summary>
		/// Cache - sice we get a specific language resource, we cache it for faster retreival.
		/// </summary>
		private System.Collections.Hashtable cache;

		private Strings()
		{
			// LocaleID 0 means en-US. Any other value goes to GetCultureInfo(int), which throws
			// for an unknown culture id.
			CultureInfo culture = localeID == 0 ? CultureInfo.GetCultureInfo("en-US") : CultureInfo.GetCultureInfo(localeID);
			if (culture.Name == "en-US")
			{
				localResourceManager = new ResourceManager("Ralvelia.CustomWordReportST.Resources.Strings", Assembly.GetExecutingAssembly());
			}
			else
			{
				// The base name is built from the culture name, e.g. 1036 gives "fr-FR" and
				// "...Resources.Strings_fr-FR".
				localResourceManager = new ResourceManager("Ralvelia.CustomWordReportST.Resources.Strings_" + culture.Name, Assembly.GetExecutingAssembly());
				// check if language resource is present, if not, fallback to en-US
				try { localResourceManager.GetString("DEBUG"); }
				catch { localResourceManager = new ResourceManager("Ralvelia.CustomWordReportST.Resources.Strings", Assembly.GetExecutingAssembly()); }
			}

			cache = new System.Collections.Hashtable();

            // obtain keyboard shortcuts
            System.Type wfsType = typeof(Shortcut);
            FieldInfo[] fields = wfsType.GetFields(BindingFlags.Static | BindingFlags.Public);

            shortcutTable = new System.Collections.Hashtable();
            foreach (FieldInfo fi in fields)
            {
                // Maps each Shortcut member name to its enum value. The argument is ignored for
                // static fields.
                shortcutTable.Add(fi.Name, fi.GetValue(Shortcut.None));
            }
        }

        /// <summary>
        /// Strings singleton instance property
        /// </summary>
        public static Strings Instance
		{
			get
			{
				// The lock makes sure only one instance is ever built. localeID is read only in
				// that constructor, so setting LocaleID afterwards has no effect.
				lock(stringsInstanceLock)
				{
					if(stringsInstance == null)
						stringsInstance = new Strings();
					return stringsInstance;
				}
			}
		}

		/// <summary>
		/// This field should be set only once before Strings instance is retreived.
		/// </summary>
		public static int LocaleID
		{
			set { localeID = value; }
		}

		/// <summary>
		/// Gets the string defined in Strings resource, based on current locale id.
		/// </summary>
		/// <param name="resourceId">Resource id value.</param>
		/// <returns>string</returns>
		public string GetString(string resourceId)
		{
			// see if we don't have it in cache
			if (cache.ContainsKey(resourceId))
				return (string)cache[resourceId];

			// retreive it
			string str = localResourceManager.GetString(resourceId);
			// Missing ids are cached as "<null>", so later calls return the placeholder without
			// looking them up again.
			if (str == null)
				str = "<null>";

			// put it in cache
			cache[resourceId] = str;

			return str;
		}
	}
}
