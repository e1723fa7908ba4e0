using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;

namespace VelveLia.Properties
{
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
	internal sealed class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());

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
		public string WatchFolder
		{
			get
			{
				return (string)this["WatchFolder"];
			}
			set
			{
				this["WatchFolder"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string SaveFolder
		{
			get
			{
				return (string)this["SaveFolder"];
			}
			set
			{
				this["SaveFolder"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string DefineFolder
		{
			get
			{
				return (string)this["DefineFolder"];
			}
			set
			{
				this["DefineFolder"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("設定")]
		public string SetteiFolder
		{
			get
			{
				return (string)this["SetteiFolder"];
			}
			set
			{
				this["SetteiFolder"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("データ")]
		public string DataFolder
		{
			get
			{
				return (string)this["DataFolder"];
			}
			set
			{
				this["DataFolder"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("テキスト")]
		public string TextFolder
		{
			get
			{
				return (string)this["TextFolder"];
			}
			set
			{
				this["TextFolder"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("画像")]
		public string ImageFolder
		{
			get
			{
				return (string)this["ImageFolder"];
			}
			set
			{
				this["ImageFolder"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("出力")]
		public string OutPutFolder
		{
			get
			{
				return (string)this["OutPutFolder"];
			}
			set
			{
				this["OutPutFolder"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("テンプレート")]
		public string TemplateFolder
		{
			get
			{
				return (string)this["TemplateFolder"];
			}
			set
			{
				this["TemplateFolder"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("テーブル")]
		public string TableFolder
		{
			get
			{
				return (string)this["TableFolder"];
			}
			set
			{
				this["TableFolder"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string DocumentFolder
		{
			get
			{
				return (string)this["DocumentFolder"];
			}
			set
			{
				this["DocumentFolder"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string JidoriOutputFolder
		{
			get
			{
				return (string)this["JidoriOutputFolder"];
			}
			set
			{
				this["JidoriOutputFolder"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("False")]
		public bool AUTOSubFolder
		{
			get
			{
				return (bool)this["AUTOSubFolder"];
			}
			set
			{
				this["AUTOSubFolder"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("その他")]
		public string OtherFolder
		{
			get
			{
				return (string)this["OtherFolder"];
			}
			set
			{
				this["OtherFolder"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("D:\\w32tex\\bin64")]
		public string TexProgFolder
		{
			get
			{
				return (string)this["TexProgFolder"];
			}
			set
			{
				this["TexProgFolder"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("platex.exe,dvips.exe,gswin64c.exe")]
		public string TexProgList
		{
			get
			{
				return (string)this["TexProgList"];
			}
			set
			{
				this["TexProgList"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("%1.tex,-D 1200 %1.dvi -o %1.ps,-dSAFER -q -dBATCH -dNOPAUSE -sDEVICE=eps2write -dEPSCrop -r9600 -sOutputFile=%1.eps %1.ps")]
		public string TexParamList
		{
			get
			{
				return (string)this["TexParamList"];
			}
			set
			{
				this["TexParamList"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("%1.dvi,%1.ps,%1.eps")]
		public string TexOKFileList
		{
			get
			{
				return (string)this["TexOKFileList"];
			}
			set
			{
				this["TexOKFileList"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("D:\\temp\\texwork")]
		public string TexWorkFolder
		{
			get
			{
				return (string)this["TexWorkFolder"];
			}
			set
			{
				this["TexWorkFolder"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("\\documentclass[12]{jarticle}\r\n\\pagestyle{empty}\r\n\\begin{document}")]
		public string TexPreamble
		{
			get
			{
				return (string)this["TexPreamble"];
			}
			set
			{
				this["TexPreamble"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("\\end{document}")]
		public string TexPostScript
		{
			get
			{
				return (string)this["TexPostScript"];
			}
			set
			{
				this["TexPostScript"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string WatchOutFolder
		{
			get
			{
				return (string)this["WatchOutFolder"];
			}
			set
			{
				this["WatchOutFolder"] = value;
			}
		}
	}
}
