/*
 * Exposes a COM object's EPUB export settings to managed code through a late-bound dispatch
 * interface. The runtime turns each property read or write into an IDispatch call keyed by the
 * number in its DispId attribute, so the C# names matter only to callers. Text crosses as BSTR,
 * flags as booleans, numeric settings as doubles, the two list-like settings as VARIANTs, and the
 * rest as their declared option types. No state is held on the managed side: every get fetches the
 * current value from the COM object, and every set sends the new value to it at once.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InDesign
{
	/// <summary>
	/// ComImport declares that COM implements this interface, so C# code cannot implement or create
	/// it. A reference comes from casting a COM object obtained elsewhere, and the Guid is the
	/// interface identity the runtime uses for that cast. InterfaceIsIDispatch makes every member
	/// call go through IDispatch rather than a vtable slot, so the order of members here does not
	/// affect binding.
	/// </summary>
	[Guid("DEFAFCF5-B9A4-4024-B557-CEA5DBFAB7B2"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface EPubExportPreference
	{
		/// <summary>
		/// The DispId is repeated on the property and on both accessors, and all three must stay
		/// identical. The getter and setter reach the same COM member and differ only in whether
		/// the dispatch call is a property get or a put. The BStr attributes make the runtime build
		/// a BSTR from the string passed to set and convert the returned BSTR back into a string.
		/// </summary>
		[DispId(0x6562746C)]
		string EpubTitle { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6562746C)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6562746C)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(0x65626372)]
		string EpubCreator { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65626372)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65626372)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(0x65627362)]
		string EpubSubject { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65627362)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65627362)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(0x65626473)]
		string EpubDescription { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65626473)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65626473)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(0x65626474)]
		string EpubDate { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65626474)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65626474)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(0x65627267)]
		string EpubRights { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65627267)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65627267)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		/// <summary>
		/// bool crosses the dispatch call as a VARIANT_BOOL, where true is -1 and false is 0. The
		/// runtime converts in both directions, so callers never handle those raw values.
		/// </summary>
		[DispId(0x65627A73)]
		bool IncludeClassesInHTML { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65627A73)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65627A73)] set; }

		[DispId(0x65627062)]
		string EpubPublisher { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65627062)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65627062)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		/// <summary>
		/// Each DispId in this interface is unique. Giving a new property a number already in use
		/// would send both properties to the same COM member.
		/// </summary>
		[DispId(0x49442020)]
		string Id { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x49442020)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x49442020)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		/// <summary>
		/// No range check happens on the managed side. Whatever idExportOrder value the caller sets
		/// goes straight into the dispatch call, so its values have to match what the COM object
		/// accepts.
		/// </summary>
		[DispId(0x6562656F)]
		idExportOrder ExportOrder { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6562656F)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6562656F)] set; }

		[DispId(0x6562636F)]
		idEpubCover EpubCover { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6562636F)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6562636F)] set; }

		/// <summary>
		/// CoverImageFile is a plain string. Nothing here checks that the path exists or ties it to
		/// EpubCover, so any consistency between the two is left to the COM object.
		/// </summary>
		[DispId(0x65626369)]
		string CoverImageFile { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65626369)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65626369)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(0x6562626F)]
		idBulletListExportOption BulletExportOption { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6562626F)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6562626F)] set; }

		[DispId(0x65626E6F)]
		idNumberedListExportOption NumberedListExportOption { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65626E6F)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65626E6F)] set; }

		/// <summary>
		/// The four margins are passed by value as doubles. Their units and valid range are not
		/// enforced here, so a negative or NaN value reaches the COM object unchanged.
		/// </summary>
		[DispId(0x646D4C4D)]
		double LeftMargin { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x646D4C4D)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x646D4C4D)] set; }

		[DispId(0x646D524D)]
		double RightMargin { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x646D524D)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x646D524D)] set; }

		[DispId(0x646D544D)]
		double TopMargin { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x646D544D)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x646D544D)] set; }

		[DispId(0x646D424D)]
		double BottomMargin { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x646D424D)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x646D424D)] set; }

		[DispId(0x496D5273)]
		idImageResolution ImageExportResolution { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x496D5273)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x496D5273)] set; }

		[DispId(0x7049537A)]
		idImageSizeOption CustomImageSizeOption { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7049537A)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7049537A)] set; }

		[DispId(0x65626C61)]
		bool PreserveLayoutAppearence { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65626C61)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65626C61)] set; }

		[DispId(0x496D416C)]
		idImageAlignmentType ImageAlignment { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x496D416C)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x496D416C)] set; }

		[DispId(0x496D5342)]
		double ImageSpaceBefore { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x496D5342)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x496D5342)] set; }

		[DispId(0x496D5341)]
		double ImageSpaceAfter { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x496D5341)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x496D5341)] set; }

		/// <summary>
		/// UseImagePageBreak and ImagePageBreak are separate members with separate DispIds. Setting
		/// one sends nothing for the other, and callers that need both must set each one.
		/// </summary>
		[DispId(0x55697062)]
		bool UseImagePageBreak { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x55697062)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x55697062)] set; }

		[DispId(0x496D506B)]
		idImagePageBreakType ImagePageBreak { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x496D506B)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x496D506B)] set; }

		/// <summary>
		/// ImageConversion, the GIF options and the JPEG options are independent dispatch members.
		/// Nothing in managed code picks which option group applies from the conversion setting, so
		/// callers may set both groups regardless of the format chosen.
		/// </summary>
		[DispId(0x58656963)]
		idImageConversion ImageConversion { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x58656963)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x58656963)] set; }

		[DispId(0x58656770)]
		idGIFOptionsPalette GIFOptionsPalette { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x58656770)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x58656770)] set; }

		[DispId(0x58656769)]
		bool GIFOptionsInterlaced { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x58656769)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x58656769)] set; }

		[DispId(0x58656A71)]
		idJPEGOptionsQuality JPEGOptionsQuality { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x58656A71)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x58656A71)] set; }

		[DispId(0x58656A66)]
		idJPEGOptionsFormat JPEGOptionsFormat { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x58656A66)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x58656A66)] set; }

		[DispId(0x6562696F)]
		bool IgnoreObjectConversionSettings { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6562696F)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6562696F)] set; }

		/// <summary>
		/// TocStyleName and ParagraphStyleName carry style names as text only. No lookup against
		/// existing styles happens in managed code, so a misspelt name is sent as is.
		/// </summary>
		[DispId(0x6562746E)]
		string TocStyleName { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6562746E)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6562746E)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(0x65626264)]
		bool BreakDocument { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65626264)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65626264)] set; }

		[DispId(0x6562706E)]
		string ParagraphStyleName { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6562706E)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6562706E)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(0x65627372)]
		bool StripSoftReturn { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65627372)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65627372)] set; }

		[DispId(0x65626C6F)]
		bool PreserveLocalOverride { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65626C6F)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65626C6F)] set; }

		[DispId(0x65626566)]
		bool EmbedFont { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65626566)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65626566)] set; }

		/// <summary>
		/// UnmanagedType.Struct marshals the value as a VARIANT, so the getter returns whatever the
		/// COM object stores there, such as an array or a single string. dynamic defers member
		/// access to run time, so callers must check the shape before indexing. On set, the runtime
		/// wraps the managed object in a VARIANT; for example, a string[] becomes a SAFEARRAY of
		/// BSTR.
		/// </summary>
		[DispId(0x65627373)]
		dynamic ExternalStyleSheets { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65627373)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65627373)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

		/// <summary>
		/// Javascripts uses the same VARIANT marshalling as ExternalStyleSheets, so the same shape
		/// checks apply to what it returns and the same wrapping applies to what is set.
		/// </summary>
		[DispId(0x65626A73)]
		dynamic Javascripts { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65626A73)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65626A73)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

		/// <summary>
		/// Each read and each write is its own dispatch call. Settings assigned in a row are sent
		/// one at a time in the caller's order, and nothing batches or defers them.
		/// </summary>
		[DispId(0x76657273)]
		idEpubVersion Version { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x76657273)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x76657273)] set; }

		/// <summary>
		/// FootnotePlacement shows the pattern for adding a setting. Give it a unique DispId,
		/// repeated on the property and on both accessors, and add MarshalAs only when the type is
		/// a string or a VARIANT.
		/// </summary>
		[DispId(0x65626674)]
		idEPubFootnotePlacement FootnotePlacement { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65626674)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65626674)] set; }
	}
}
