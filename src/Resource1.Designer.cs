using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace TaggerLibCSharp
{
	/// <summary>
	///   A strongly-typed resource class, for looking up localized strings, etc.
	/// </summary>
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
	[DebuggerNonUserCode]
	[CompilerGenerated]
	internal class Resource1
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		internal Resource1()
		{
		}

		/// <summary>
		///   Returns the cached ResourceManager instance used by this class.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					ResourceManager resourceManager = new ResourceManager("TaggerLibCSharp.Resource1", typeof(global::TaggerLibCSharp.Resource1).Assembly);
					resourceMan = resourceManager;
				}
				return resourceMan;
			}
		}

		/// <summary>
		///   Overrides the current thread's CurrentUICulture property for all
		///   resource lookups using this strongly typed resource class.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		internal static string bgAct_2
		{
			get
			{
				return ResourceManager.GetString("bgAct_2", resourceCulture);
			}
		}

		internal static string buyTabbles
		{
			get
			{
				return ResourceManager.GetString("buyTabbles", resourceCulture);
			}
		}

		internal static string deletePathStartingWith
		{
			get
			{
				return ResourceManager.GetString("deletePathStartingWith", resourceCulture);
			}
		}

		internal static string error
		{
			get
			{
				return ResourceManager.GetString("error", resourceCulture);
			}
		}

		internal static string file
		{
			get
			{
				return ResourceManager.GetString("file", resourceCulture);
			}
		}

		internal static string freeVersion_2
		{
			get
			{
				return ResourceManager.GetString("freeVersion_2", resourceCulture);
			}
		}

		internal static string hereYouConfigureNetwork1
		{
			get
			{
				return ResourceManager.GetString("hereYouConfigureNetwork1", resourceCulture);
			}
		}

		internal static string here_arePathsChanged
		{
			get
			{
				return ResourceManager.GetString("here_arePathsChanged", resourceCulture);
			}
		}

		internal static string importAllTagsAtOnce
		{
			get
			{
				return ResourceManager.GetString("importAllTagsAtOnce", resourceCulture);
			}
		}

		internal static string importDbFromTabbles3
		{
			get
			{
				return ResourceManager.GetString("importDbFromTabbles3", resourceCulture);
			}
		}

		internal static string letterAlreadyAdded
		{
			get
			{
				return ResourceManager.GetString("letterAlreadyAdded", resourceCulture);
			}
		}

		internal static string manualDbWizardChangeMachineName
		{
			get
			{
				return ResourceManager.GetString("manualDbWizardChangeMachineName", resourceCulture);
			}
		}

		internal static string manualDbWizardExplanation2
		{
			get
			{
				return ResourceManager.GetString("manualDbWizardExplanation2", resourceCulture);
			}
		}

		internal static string manualDbWizardExplanationDelete2
		{
			get
			{
				return ResourceManager.GetString("manualDbWizardExplanationDelete2", resourceCulture);
			}
		}

		internal static string onlyInTabbles5
		{
			get
			{
				return ResourceManager.GetString("onlyInTabbles5", resourceCulture);
			}
		}

		internal static string pleaseTypeOnlyOneLetter
		{
			get
			{
				return ResourceManager.GetString("pleaseTypeOnlyOneLetter", resourceCulture);
			}
		}

		internal static string quick_locate_file_par_1_b
		{
			get
			{
				return ResourceManager.GetString("quick_locate_file_par_1_b", resourceCulture);
			}
		}

		internal static string quit
		{
			get
			{
				return ResourceManager.GetString("quit", resourceCulture);
			}
		}

		internal static string reg_tabbles
		{
			get
			{
				return ResourceManager.GetString("reg_tabbles", resourceCulture);
			}
		}

		internal static string replaceThisFolder
		{
			get
			{
				return ResourceManager.GetString("replaceThisFolder", resourceCulture);
			}
		}

		internal static string replaceThisMachineName
		{
			get
			{
				return ResourceManager.GetString("replaceThisMachineName", resourceCulture);
			}
		}

		internal static string revertToFreeVersion
		{
			get
			{
				return ResourceManager.GetString("revertToFreeVersion", resourceCulture);
			}
		}

		internal static string searchInTabblesDatabase
		{
			get
			{
				return ResourceManager.GetString("searchInTabblesDatabase", resourceCulture);
			}
		}

		internal static string searchInTabblesDatabasePlusIndex
		{
			get
			{
				return ResourceManager.GetString("searchInTabblesDatabasePlusIndex", resourceCulture);
			}
		}

		internal static string selectAdUsersToImport
		{
			get
			{
				return ResourceManager.GetString("selectAdUsersToImport", resourceCulture);
			}
		}

		internal static string selfm
		{
			get
			{
				return ResourceManager.GetString("selfm", resourceCulture);
			}
		}

		internal static string setthela
		{
			get
			{
				return ResourceManager.GetString("setthela", resourceCulture);
			}
		}

		internal static string tabblesSuperuserName
		{
			get
			{
				return ResourceManager.GetString("tabblesSuperuserName", resourceCulture);
			}
		}

		internal static string tabblesSuperuserPwd
		{
			get
			{
				return ResourceManager.GetString("tabblesSuperuserPwd", resourceCulture);
			}
		}

		internal static string theseAreTheInfos
		{
			get
			{
				return ResourceManager.GetString("theseAreTheInfos", resourceCulture);
			}
		}

		internal static string thisDialogIsForSupervisors
		{
			get
			{
				return ResourceManager.GetString("thisDialogIsForSupervisors", resourceCulture);
			}
		}

		internal static string thumbnailCacheFolder
		{
			get
			{
				return ResourceManager.GetString("thumbnailCacheFolder", resourceCulture);
			}
		}

		internal static string view
		{
			get
			{
				return ResourceManager.GetString("view", resourceCulture);
			}
		}

		internal static string you_have_reg
		{
			get
			{
				return ResourceManager.GetString("you_have_reg", resourceCulture);
			}
		}
	}
}
