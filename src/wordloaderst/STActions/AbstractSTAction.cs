using System;
using Microsoft.Office.Interop.SmartTag;
using Microsoft.Office.Interop.Word;
using Microsoft.Win32;

namespace Ralvelia.CustomWordReportST
{
	/// <summary>
	/// This abstract class is the base class for all actions
	/// It holds the menu items, the names, strings etc..
	/// The widest used functions are placed here
	/// </summary>
	public abstract partial class AbstractSTAction : ISmartTagAction
	{
		protected String _STSchema = String.Empty;
		protected String _STName = String.Empty;
		protected String pageTitle = String.Empty;

		public AbstractSTAction()
		{
			menuItems = new System.Collections.Generic.List<ActionVerb>();
		}
	}
}
