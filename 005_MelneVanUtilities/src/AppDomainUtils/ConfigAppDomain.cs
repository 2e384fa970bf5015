/*
 * Stores and reads string settings as named data slots on the current AppDomain, so all code
 * running in that AppDomain sees the same values. SetValue and GetValue are the access points the
 * accessors here go through; GetValue returns its default when a key is unset, and failures are
 * swallowed. InitAppDomain is expected to run early, because ApplicationData builds its folder
 * names from the product and sub-product keys it sets; until then, resource defaults apply. The Is
 * checks classify the running product by its sub-product values.
 */
using Ac.Gui.Controls;
using Ac.Products;
using System;
using MelneVan.Utilities.XMLUtils;

namespace MelneVan.Utilities.AppDomainUtils
{
	public class ConfigAppDomain
	{
		/// <summary>
		/// Shared key names for the language and dock settings; readers and writers must use
		/// exactly these strings.
		/// </summary>
		public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";
		public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
		public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";

		public static string GetComponentLibaryPathToMetricOrImperial()
		{
			return GetValue("PelreLiaRevitBidExtentionsE65.LibraryPathFull", "").ToString();
		}

		public static void SetComponentLibaryPath(string path)
		{
			try
			{
				SetValue("PelreLiaRevitBidExtentionsE65.LibraryPath", path);
			}
			catch {}
		}

		public static string GetComponentLibaryPath()
		{
			return GetValue("PelreLiaRevitBidExtentionsE65.LibraryPath", "").ToString();
		}

		public static void SetComponentLibaryPathDomain(string path)
		{
			try
			{
				SetValue("MelneVan.Domain.LibraryPath", path);
			}
			catch
			{
			}
		}

		public static string GetComponentLibaryPathDomain()
		{
			try
			{
				return GetValue("MelneVan.Domain.LibraryPath", "").ToString();
			}
			catch
			{
			}
			return "";
		}
		public static string GetComponentDataFolderPathDomain()
		{
			try
			{
				return GetValue("Ac.Domain.DataFolderPath", "").ToString();
			}
			catch
			{
			}
			return "";
		}


		/// <summary>
		/// Exceptions from SetData are ignored, so a failed write leaves the earlier value, or
		/// none.
		/// </summary>
		public static void SetValue(string code, string value)
		{
			try
			{
				AppDomain.CurrentDomain.SetData(code, value);
			}
			catch
			{
			}
		}

		/// <summary>
		/// A stored object of any type is returned as its ToString text. A missing key or an
		/// exception yields defaulValue.
		/// </summary>
		public static string GetValue(string code, string defaulValue)
		{
			try
			{
				object value = AppDomain.CurrentDomain.GetData(code);

				if (value != null)
				{
					return value.ToString();
				}

				return defaulValue;
			}
			catch { }

			return defaulValue;
		}

		/// <summary>
		/// True when either the sub-product key or its separate variant holds the documentation
		/// marker; an unset key reads as empty and fails the test.
		/// </summary>
		public static bool IsSmartDocumentation()
		{
			if (GetValue("ApplicationData_SubProductE65", "") == "DOCUMENTATION")
			{
				return true;
			}
			if (GetValue("ApplicationData_SubProductE65CLT", "") == "DOCUMENTATION")
			{
				return true;
			}


			return false;
		}

		/// <summary>
		/// Compares the sub-product against two fixed marker values; the comparison is exact and
		/// case-sensitive.
		/// </summary>
		public static bool IsWoodFramingClt()
		{
			if (GetValue("ApplicationData_SubProductE65", "") == "CLT" || GetValue("ApplicationData_SubProductE65", "") == "OAK")
			{
				return true;
			}

			return false;
		}

		public static bool IsWoodFramingCltOrSmartDocumentation()
		{
			if(IsWoodFramingClt())
			{
				return true;
			}
			if (IsSmartDocumentation())
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Sets language, help URL, product and sub-product first, then hides the progress bar
		/// cancel button and clears the active function. An exception from the progress bar call is
		/// swallowed and skips the active-function reset.
		/// </summary>
		public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductE65, string ApplicationData_SubProductE65, string HelpURL)
		{
			try
			{
				SetValue("PelreLiaRevitBidExtentionsE65.LocalizationLanguage" , LocalizationLanguage);
				SetValue("PelreLiaRevitBidExtentionsE65.HelpURL"             , HelpURL);
                SetValue("ApplicationData_ProductE65"                      , ApplicationData_ProductE65);
                SetValue("ApplicationData_SubProductE65"                   , ApplicationData_SubProductE65);				
				ProgressBar.Progress.HideCancelButton();
                SetValue("PelreLiaRevitBidExtentionsE65.ActiveFunction" , ""); //to centralize the domain handling			
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// The display name is stored after the base initialisation, through the same SetValue
		/// path.
		/// </summary>
		public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductE65, string ApplicationData_SubProductE65, string HelpURL, string ComponentDisplayName)
		{
			InitAppDomain(LocalizationLanguage, ApplicationData_ProductE65, ApplicationData_SubProductE65, HelpURL);
			SetComponentDisplayName(ComponentDisplayName);
		}

		public static void SetComponentDisplayName(string ComponentDisplayName)
		{
			SetValue("PelreLiaRevitBidExtentionsE65.ComponentDisplayName" , ComponentDisplayName);
		}

		public static void SetComponentName(string componentName)
		{
			SetValue("PelreLiaRevitBidExtentionsE65.ComponentName", componentName);
		}

		public static string GetComponentDisplayName()
		{
			return GetValue("PelreLiaRevitBidExtentionsE65.ComponentDisplayName", "").ToString();
		}

		public static void SetActiveFunction(string value)
		{
			SetValue("PelreLiaRevitBidExtentionsE65.ActiveFunction", value);
		}

        public static string GetActiveFunction()
        {
            return GetValue("PelreLiaRevitBidExtentionsE65.ActiveFunction", "").ToString();
        }

        public static string GetComponentName()
		{
			return GetValue("PelreLiaRevitBidExtentionsE65.ComponentName", "tools4revit").ToString();
		}

		public static void SetDisplayVersion(string displayVersion)
		{
			SetValue("PelreLiaRevitBidExtentionsE65.DisplayVersion" , displayVersion);
		}

        public static string GetDisplayVersion()
        {
            return GetValue("PelreLiaRevitBidExtentionsE65.DisplayVersion", "").ToString();
        }

        public static void SetComponentProgramDataForlder(string programDataForlder)
		{
			SetValue("PelreLiaRevitBidExtentionsE65.ProgramDataForlder" , programDataForlder);
		}

        public static string GetComponentProgramDataForlder()
        {
            return GetValue("PelreLiaRevitBidExtentionsE65.ProgramDataForlder", "").ToString();
        }

        public static void ShowHelp()
		{
			try
			{
				string url = GetHelpUrl();

				// GetValue returns the empty default when unset, never null, so an empty URL is
				// not handed to the launcher.
				if(!string.IsNullOrEmpty(url))
					HttpLinkLauncher.OpenLink(url);
			}
			catch (Exception)
			{}
		}

		public static string GetHelpUrl(string defaultValue = "")
		{
			return GetValue("PelreLiaRevitBidExtentionsE65.HelpURL", defaultValue);
		}

		public static void SetComponentLibraryUnitType(string unitType)
		{
			try
			{ 
				SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
			}
			catch
			{ }
		}

		public static string GetComponentLibraryUnitType()
		{
			try
			{
				return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
			}
			catch
			{ }

			return "";
		}


		/// <summary>
		/// Finds the component parameter keyed AppGuid and reads the app-domain value keyed by that
		/// parameter value plus HelpUrl; a parameter value X reads key XHelpUrl. Blank results or
		/// errors give an empty string.
		/// </summary>
		public static string GetHelpAdress(Component component)
		{
			try
			{
				Parameter parameter = component.Parameters.Find(x => x.Key == "AppGuid");

				if (parameter != null && !string.IsNullOrWhiteSpace(parameter.Value))
				{
					string helpUrl = ConfigAppDomain.GetValue(parameter.Value + "HelpUrl", "");
					if (!string.IsNullOrWhiteSpace(helpUrl))
					{
						return helpUrl;
					}
				}
			}
			catch { }

			return string.Empty;
		}

		/// <summary>
		/// Null or blank input is stored as en, so this setter never stores an empty language code.
		/// </summary>
		public static void SetDesiredLanguage(string twoLetterIsoLanguage)
		{
			if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
			{
				twoLetterIsoLanguage = "en";
			}

			SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
		}

		public static string GetDesiredLanguage(string defaultValue = "en")
		{
			return GetValue(DesiredLanguageDomainKey, defaultValue);
		}

		public static string GetDockVendorDomainValue(string defaultValue)
		{
			return GetValue(SmartDockVendorDomainKey, defaultValue);
		}

        public static string GetPanelNameBySmartDock()
        {
            return GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }
    }
}
