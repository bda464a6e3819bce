/*
 * Defines the numeric codes exchanged with a COM printer component: one result enum and a set of
 * option enums for revision display, security permissions and encryption, signature key length,
 * stamps, watermarks, user groups, viewer settings and paper size. Each enum carries a fixed Guid
 * so its type identity stays stable across interop. Values are implicit, so a member's number
 * depends only on its position.
 */
using System;
using System.Runtime.InteropServices;
namespace TORMENEX.easyPDF6.Interop.EasyPDFPrinter.ALTETIA
{
	/// <summary>
	/// Every code is negative, a range distinct from the zero-based option enums below.
	/// </summary>
	[Guid("073820E9-0AC2-4E0F-99AD-14000FCA8144")]
	public enum prnResult
	{
		/// <summary>
		/// Each later member counts up by one from this value, so PRN_R_INTERNAL is -2147155968.
		/// </summary>
		PRN_R_UNKNOWN = -2147155969,

		/// <summary>
		/// Inserting, removing or reordering members shifts every code after that point and breaks
		/// matching against values the component returns.
		/// </summary>
		PRN_R_INTERNAL,

		PRN_R_INVALID_PARAM,

		PRN_R_SETUP_INVALID,

		PRN_R_LICENSE_INVALID,

		PRN_R_LICENSE_EXPIRED,

		PRN_R_PRINTER_ACCESS_DENIED,

		PRN_R_PRINTER_NOT_FOUND,

		PRN_R_CANCELED,

		PRN_R_USER_CANCELED,

		PRN_R_OUT_OF_MEMORY,

		PRN_R_CONVERSION_FAILED,

		PRN_R_OPEN_INFILE,

		PRN_R_CREATE_OUTFILE,

		PRN_R_CREATE_TEMPFILE,

		PRN_R_REGISTRY_ACCESS_DENIED,

		PRN_R_FEATURE_NOT_ENABLED,

		PRN_R_FONT_EMBED_FAILED,

		/// <summary>
		/// As the nineteenth member, this equals -2147155969 + 18 = -2147155951.
		/// </summary>
		PRN_R_UNSUPPORTED_ICC
	}

	[Guid("58634B17-6C9D-4ECA-BD5B-9AE308524C0E")]
	public enum prnRevisionMode
	{
		/// <summary>
		/// Starts at zero, as in every option enum here, so zero selects the first member.
		/// </summary>
		PRN_DEFAULT_REVISION,
		PRN_INLINE_REVISION,
		PRN_BALLOON_REVISION
	}

	[Guid("0F7F6A4D-B6D8-4E8E-BDC7-CC4C87F42DAB")]
	public enum prnSecAnnotationPerm
	{
		PRN_SEC_ANNOT_PERM_FULL,
		PRN_SEC_ANNOT_PERM_NONE,
		PRN_SEC_ANNOT_PERM_FORM
	}

	[Guid("414F3A72-ED77-4513-8BE4-5D25ECE3269A")]
	public enum prnSecEncryption
	{
		/// <summary>
		/// PRN_SEC_ENCRYPT_40BITS is 0 and PRN_SEC_ENCRYPT_128BITS is 1; the bit counts live only
		/// in the names.
		/// </summary>
		PRN_SEC_ENCRYPT_40BITS,
		PRN_SEC_ENCRYPT_128BITS
	}

	[Guid("7255EB1D-1908-4291-9F10-47EAFDA1BC89")]
	public enum prnSecExtractionPerm
	{
		PRN_SEC_EXTR_PERM_FULL,
		PRN_SEC_EXTR_PERM_NONE,
		PRN_SEC_EXTR_PERM_ACCESSIBILITY
	}

	[Guid("9940E6EB-E993-4FA8-88A7-1BC0D65353E8")]
	public enum prnSecModificationPerm
	{
		PRN_SEC_MODIFY_PERM_FULL,
		PRN_SEC_MODIFY_PERM_NONE,
		PRN_SEC_MODIFY_PERM_ASSEMBLY
	}

	[Guid("13C85BC1-A675-4CE9-809D-DA1D6090A5E5")]
	public enum prnSecPrintingPerm
	{
		PRN_SEC_PRINT_PERM_FULL,
		PRN_SEC_PRINT_PERM_NONE,
		PRN_SEC_PRINT_PERM_LOWRES
	}

	[Guid("8360DDFE-E015-4947-B990-7CDB326FD49B")]
	public enum prnSigKeyLength
	{
		/// <summary>
		/// These are positional codes 0 and 1, not the key lengths themselves.
		/// </summary>
		PRN_SIG_KEYLEN_1024,
		PRN_SIG_KEYLEN_2048
	}

	[Guid("B2715DA2-5311-4C3B-8A5B-41C87B9E07F7")]
	public enum prnStampHPosition
	{
		PRN_STAMP_HPOS_LEFT,
		PRN_STAMP_HPOS_CENTER,
		PRN_STAMP_HPOS_RIGHT
	}

	[Guid("13996844-D618-44DE-8E20-CEA194585B4F")]
	public enum prnStampVPosition
	{
		PRN_STAMP_VPOS_TOP,
		PRN_STAMP_VPOS_CENTER,
		PRN_STAMP_VPOS_BOTTOM
	}

	[Guid("353D4523-D8FE-4DC2-BC37-9E615AA8B4A6")]
	public enum prnStampZOrder
	{
		PRN_STAMP_ZORDER_TOP,
		PRN_STAMP_ZORDER_BOTTOM
	}

	[Guid("D680AE07-5CA9-47F9-9722-78BF81CF7304")]
	public enum prnUserGroup
	{
		/// <summary>
		/// The numbers run from 0 for PRN_GROUP_UNKNOWN to 4 for PRN_GROUP_ADMINISTRATORS, in
		/// declaration order.
		/// </summary>
		PRN_GROUP_UNKNOWN,
		PRN_GROUP_GUESTS,
		PRN_GROUP_USERS,
		PRN_GROUP_POWER_USERS,
		PRN_GROUP_ADMINISTRATORS
	}


	[Guid("03C5657C-F3D6-4332-B84F-6ED9BD9C89BB")]
	public enum prnViewerMagnification
	{
		PRN_VIEWER_MAGNIFICATION_DEFAULT,
		PRN_VIEWER_MAGNIFICATION_FITPAGE,
		PRN_VIEWER_MAGNIFICATION_FITWIDTH,
		PRN_VIEWER_MAGNIFICATION_FITVISIBLE
	}

	[Guid("2AA976BC-1E15-4B25-A41E-3174F8A3729D")]
	public enum prnViewerPageLayout
	{
		PRN_VIEWER_PAGE_LAYOUT_DEFAULT,
		PRN_VIEWER_PAGE_LAYOUT_SINGLE,
		PRN_VIEWER_PAGE_LAYOUT_CONTINUOUS,
		PRN_VIEWER_PAGE_LAYOUT_FACING,
		PRN_VIEWER_PAGE_LAYOUT_CONTINUOUS_FACING
	}

	[Guid("0E3B90B7-924A-45E1-916F-1720FC7A4E3A")]
	public enum prnViewerPanel
	{
		PRN_VIEWER_PANEL_NONE,
		PRN_VIEWER_PANEL_BOOKMARK,
		PRN_VIEWER_PANEL_PAGES,
		PRN_VIEWER_PANEL_LAYERS,
		PRN_VIEWER_PANEL_ATTACHMENTS
	}

	[Guid("B204E310-265B-4BEC-8092-BBA27BE093B4")]
	public enum prnViewerPrintScaling
	{
		PRN_VIEWER_PRINT_SCALING_DEFAULT,
		PRN_VIEWER_PRINT_SCALING_NONE
	}

	[Guid("E8D9C759-AD23-49D7-8A4A-D0C91D5D1C10")]
	public enum prnVisPaperSize
	{
		/// <summary>
		/// Twelve sizes map to 0 through 11, so PRN_VIS_PAPER_A4 is 3 and PRN_VIS_PAPER_E is 11.
		/// </summary>
		PRN_VIS_PAPER_LETTER,
		PRN_VIS_PAPER_LEGAL,
		PRN_VIS_PAPER_A3,
		PRN_VIS_PAPER_A4,
		PRN_VIS_PAPER_A5,
		PRN_VIS_PAPER_B4,
		PRN_VIS_PAPER_B5,
		PRN_VIS_PAPER_FOLIO,
		PRN_VIS_PAPER_NOTE,
		PRN_VIS_PAPER_C,
		PRN_VIS_PAPER_D,
		PRN_VIS_PAPER_E
	}



	[Guid("7A9C8376-DD46-4DD2-9D2B-FF224959AD01")]
	public enum prnWmarkAlignment
	{
		PRN_WMARK_ALIGN_LEFT,
		PRN_WMARK_ALIGN_CENTER,
		PRN_WMARK_ALIGN_RIGHT
	}

	[Guid("31D710A6-B6E8-4DAF-A79F-B749508F7672")]
	public enum prnWmarkHPosition
	{
		PRN_WMARK_HPOS_LEFT,
		PRN_WMARK_HPOS_CENTER,
		PRN_WMARK_HPOS_RIGHT
	}

	[Guid("224DEAEC-3232-4FC6-AA36-02AA267630B2")]
	public enum prnWmarkVPosition
	{
		PRN_WMARK_VPOS_TOP,
		PRN_WMARK_VPOS_CENTER,
		PRN_WMARK_VPOS_BOTTOM
	}

	[Guid("839F5468-3AEF-4681-8DFE-6DDCF524C0AE")]
	public enum prnWmarkZOrder
	{
		/// <summary>
		/// PRN_WMARK_ZORDER_TOP is 0, matching the ordering in prnStampZOrder.
		/// </summary>
		PRN_WMARK_ZORDER_TOP,
		PRN_WMARK_ZORDER_BOTTOM
	}

}
