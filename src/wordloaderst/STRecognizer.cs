using Microsoft.Office.Interop.SmartTag;

namespace Ralvelia.CustomWordReportST
{
	public class STRecognizer : ISmartTagRecognizer , ISmartTagRecognizer2
	{
		#region ------------------ Internals ------------------
		public const string SchemaIssues			= "schemas-IBM-com/appscan#Issues";
		public const string SchemaRemediation		= "schemas-IBM-com/appscan#Remediation";
		public const string SchemaScanData			= "schemas-IBM-com/appscan#ScanData";
		public const string SchemaURLs				= "schemas-IBM-com/appscan#URLs";
		public const string SchemaApplicationData	= "schemas-IBM-com/appscan#ApplicationData";
		public const string SchemaFieldsReference	= "schemas-IBM-com/appscan#FieldsReference";
		public const string SchemaTools				= "schemas-IBM-com/appscan#Tools";
		public const string SchemaTestPolicy		= "schemas-IBM-com/appscan#TestPolicy";

		public const string STNameGlobal			= "AppScan Custom Word Report";
		public const string STNameIssues			= "Issues";
		public const string STNameRemediation		= "Remediation";
		public const string STNameScanData			= "Scan Data";
		public const string STNameURLs				= "URLs";
		public const string STNameApplicationData	= "Application Data";
		public const string STNameFieldsReference	= "Fields Reference";
		public const string STNameTools				= "Tools";
		public const string STNameTestPolicy		= "Test Policy";

		public const string STDesc					= "Insert fields for IBM Rational AppScan Custom Word Report";

		private int numTerms;									// The number of terms being recognized
		private string[] terms = new string [2];				// The terms being recognized
		#endregion

		public STRecognizer(){}									// Do nothing
		
		public void SmartTagInitialize(string ApplicationName)	// Used for initialization
		{
			try
			{
				terms[1] = "as";								// The term to be recognized is "as"
				numTerms = 1;
			}
			catch(System.Exception exc)
			{
				System.Windows.Forms.MessageBox.Show(exc.ToString());
			}
		}
		
		public string ProgId
		{
			get{return "CustomWordReportST.STRecognizer";}		// Corresponds to the COM visible "public class STRecognizer : ISmartTagRecognizer"
		}
		
		// get_Name returns the Smart Tag recognizer name
		public string get_Name(int LocaleID)
		{
		    return STNameGlobal;
		}

		// get_Desc returns the Smart Tag recognizer description
		public string get_Desc(int LocaleID)
		{
		    return STDesc;
		}

		// get_SmartTagName returns the name that corresponds to a smart tag based on the smart tag ID
		public string get_SmartTagName(int SmartTagID)
		{
			if (SmartTagID == 1) return SchemaIssues;
			if (SmartTagID == 2) return SchemaRemediation;
			if (SmartTagID == 3) return SchemaApplicationData;
			if (SmartTagID == 4) return SchemaScanData;
			if (SmartTagID == 5) return SchemaURLs;
			if (SmartTagID == 6) return SchemaFieldsReference;
			if (SmartTagID == 7) return SchemaTools;
			if (SmartTagID == 8) return SchemaTestPolicy;
			return "";
		}

		// SmartTagCount returns the number of smart tags that the smart tag recognizer supports
		public int SmartTagCount
		{
			get { return 8;	}
		}

		// get_SmartTagDownloadURL returns the URL that Word uses to provide
		// information about a smart tag.
		public string get_SmartTagDownloadURL(int SmartTagID)
		{
			    return "http://www.ralvelia.com/";
		}

		// This method is used to recognize a smart tag
		public void Recognize(string Text, IF_TYPE DataType, int LocaleID, ISmartTagRecognizerSite RecognizerSite)
		{
		}

		// This method is used to recognize a smart tag
		public void Recognize2(string Text, IF_TYPE DataType, int LocaleID, ISmartTagRecognizerSite2 RecognizerSite2, string ApplicationName, ISmartTagTokenList TokenList)
		{
			try
			{
				Recognize2Internal(SchemaIssues, Text, DataType, LocaleID, RecognizerSite2, ApplicationName, TokenList);
				Recognize2Internal(SchemaRemediation, Text, DataType, LocaleID, RecognizerSite2, ApplicationName, TokenList);
				Recognize2Internal(SchemaApplicationData, Text, DataType, LocaleID, RecognizerSite2, ApplicationName, TokenList);
				Recognize2Internal(SchemaScanData, Text, DataType, LocaleID, RecognizerSite2, ApplicationName, TokenList);
				Recognize2Internal(SchemaURLs, Text, DataType, LocaleID, RecognizerSite2, ApplicationName, TokenList);
				Recognize2Internal(SchemaFieldsReference, Text, DataType, LocaleID, RecognizerSite2, ApplicationName, TokenList);
				Recognize2Internal(SchemaTools, Text, DataType, LocaleID, RecognizerSite2, ApplicationName, TokenList);
			    Recognize2Internal(SchemaTestPolicy, Text, DataType, LocaleID, RecognizerSite2, ApplicationName, TokenList);
			}
			catch(System.Exception exc)
			{
				System.Windows.Forms.MessageBox.Show(exc.ToString());
			}
			finally
			{
				if (TokenList != null)
					System.Runtime.InteropServices.Marshal.ReleaseComObject(TokenList);
				System.GC.Collect();
			}
		}
		
		// No property page is displayed
		public void DisplayPropertyPage(int SmartTagID, int LocaleID)
		{
		    return;
		}

		// Reports that no property page is available
		public bool get_PropertyPage(int SmartTagID, int LocaleID)
		{
			return false;
		}


		private void Recognize2Internal(string Schema, string Text, IF_TYPE dataType, int localeID, ISmartTagRecognizerSite2 recognizerSite2, string ApplicationName, ISmartTagTokenList tokenList)
		{

			try
			{
				// For every term recognized, CommitSmartTag
				for (int i = 1; i <= numTerms; i++)
				{

					if (tokenList != null)	// If we received a tokenlist, then loop
					{
						for (int j = 1; j <= tokenList.Count; j++)
						{
							ISmartTagToken token = tokenList[j]; // Get next token
							if (token != null && token.Text.ToLower() == terms[i].ToLower()) // If token is in tokenlist and matches terms[i]
							{ 
				
								ISmartTagProperties props = recognizerSite2.GetNewPropertyBag();
								recognizerSite2.CommitSmartTag2(Schema, token.Start, token.Length, props); // Commit smart tag
							}
							token = null;
						}
					}
				}
				
				if (tokenList == null)		// If we did not receive a tokenlist, then do equality comparisons on text
				{
					Text = Text.ToLower();
					for (int i = 1; i <= numTerms; i++)
					{
						int iFoundPos = Text.IndexOf(terms[i]) + 1;
						int iLen = terms[i].Length;
						while (iFoundPos > 0)
						{
							ISmartTagProperties props = recognizerSite2.GetNewPropertyBag();
							recognizerSite2.CommitSmartTag(Schema, iFoundPos, iLen, props);
							iFoundPos = Text.IndexOf(terms[i], iFoundPos - 1 + iLen) + 1;
						}
					}
				}
			}
			catch(System.Exception exc)
			{
				System.Windows.Forms.MessageBox.Show(exc.ToString());
			}
		}
	}
}
