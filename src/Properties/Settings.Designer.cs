using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace TaggerLibCSharp.Properties
{
	/// <summary>
	///   The user's settings, kept between runs; Save writes every one of them.
	/// </summary>
	[CompilerGenerated]
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.0.0.0")]
	internal sealed partial class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)Synchronized(new Settings());

		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string ImportTabbles3TabblesSuperUserName
		{
			get
			{
				return (string)this["ImportTabbles3TabblesSuperUserName"];
			}
			set
			{
				this["ImportTabbles3TabblesSuperUserName"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string ImportTabbles3TabblesSuperUserPwd
		{
			get
			{
				return (string)this["ImportTabbles3TabblesSuperUserPwd"];
			}
			set
			{
				this["ImportTabbles3TabblesSuperUserPwd"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string ImportTabbles3SqlServerAddress
		{
			get
			{
				return (string)this["ImportTabbles3SqlServerAddress"];
			}
			set
			{
				this["ImportTabbles3SqlServerAddress"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string ImportTabbles3SqlServerSaLoginName
		{
			get
			{
				return (string)this["ImportTabbles3SqlServerSaLoginName"];
			}
			set
			{
				this["ImportTabbles3SqlServerSaLoginName"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string ImportTabbles3SqlServerSaLoginPwd
		{
			get
			{
				return (string)this["ImportTabbles3SqlServerSaLoginPwd"];
			}
			set
			{
				this["ImportTabbles3SqlServerSaLoginPwd"] = value;
			}
		}
	}
}
