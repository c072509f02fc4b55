/*
 * Declares fixed-value enumerations, each tagged with a GuidAttribute that gives it a type-library
 * identity for COM interop. The numbers are what cross the COM boundary, so changing one breaks
 * agreement with the other side. Most members are plain codes, while CursorOptionEnum holds bit
 * values and DataTypeEnum places adArray far above the other type codes.
 */
#pragma warning disable 1591

namespace PerfectPMLib {
    
    
    /// <summary>
    /// AffectEnum
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("00000543-0000-0010-8000-00AA006D2EA4")]
    public enum AffectEnum {
        
        /// <summary>
        /// Values start at 1, so a default-initialized AffectEnum (0) matches no member.
        /// </summary>
        adAffectCurrent = 1,
        
        adAffectGroup = 2,
        
        adAffectAll = 3,
        
        adAffectAllChapters = 4,
    }
    
    /// <summary>
    /// CompareEnum
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("00000545-0000-0010-8000-00AA006D2EA4")]
    public enum CompareEnum {
        
        /// <summary>
        /// Numbered from 0, so default(CompareEnum) is adCompareLessThan.
        /// </summary>
        adCompareLessThan = 0,
        
        adCompareEqual = 1,
        
        adCompareGreaterThan = 2,
        
        adCompareNotEqual = 3,
        
        adCompareNotComparable = 4,
    }
    
    /// <summary>
    /// CursorLocationEnum
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0000052F-0000-0010-8000-00AA006D2EA4")]
    public enum CursorLocationEnum {
        
        adUseNone = 1,
        
        adUseServer = 2,
        
        adUseClient = 3,
        
        /// <summary>
        /// Shares the value 3 with adUseClient, so the two are the same value at run time, and
        /// ToString on 3 can yield either name.
        /// </summary>
        adUseClientBatch = 3,
    }
    
    /// <summary>
    /// CursorOptionEnum
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0000051C-0000-0010-8000-00AA006D2EA4")]
    public enum CursorOptionEnum {
        
        /// <summary>
        /// Members are bit values, but the enum has no Flags attribute, so combine them with | and
        /// test with (options &amp; flag) == flag.
        /// </summary>
        adHoldRecords = 256,
        
        adMovePrevious = 512,
        
        /// <summary>
        /// 16778240 is 0x1000000 + 0x400, adDelete is 0x1000000 + 0x800 and adUpdate is 0x1000000 +
        /// 0x8000, so the three share the high bit. A test like (options &amp; adAddNew) != 0 is
        /// also true for adDelete alone, while comparing the masked result to adAddNew itself is
        /// not.
        /// </summary>
        adAddNew = 16778240,
        
        adDelete = 16779264,
        
        adUpdate = 16809984,
        
        adBookmark = 8192,
        
        adApproxPosition = 16384,
        
        adUpdateBatch = 65536,
        
        adResync = 131072,
        
        adNotify = 262144,
        
        adFind = 524288,
        
        adSeek = 4194304,
        
        adIndex = 8388608,
    }
    
    /// <summary>
    /// CursorTypeEnum
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0000051B-0000-0010-8000-00AA006D2EA4")]
    public enum CursorTypeEnum {
        
        /// <summary>
        /// -1 stands for no cursor type; 0 is a real type, so default(CursorTypeEnum) is
        /// adOpenForwardOnly.
        /// </summary>
        adOpenUnspecified = -1,
        
        adOpenForwardOnly = 0,
        
        adOpenKeyset = 1,
        
        adOpenDynamic = 2,
        
        adOpenStatic = 3,
    }
    
    /// <summary>
    /// DataTypeEnum
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0000051F-0000-0010-8000-00AA006D2EA4")]
    public enum DataTypeEnum {
        
        adEmpty = 0,
        
        adTinyInt = 16,
        
        adSmallInt = 2,
        
        adInteger = 3,
        
        adBigInt = 20,
        
        adUnsignedTinyInt = 17,
        
        adUnsignedSmallInt = 18,
        
        adUnsignedInt = 19,
        
        adUnsignedBigInt = 21,
        
        adSingle = 4,
        
        adDouble = 5,
        
        adCurrency = 6,
        
        adDecimal = 14,
        
        adNumeric = 131,
        
        adBoolean = 11,
        
        adError = 10,
        
        adUserDefined = 132,
        
        adVariant = 12,
        
        adIDispatch = 9,
        
        adIUnknown = 13,
        
        adGUID = 72,
        
        adDate = 7,
        
        adDBDate = 133,
        
        adDBTime = 134,
        
        adDBTimeStamp = 135,
        
        adBSTR = 8,
        
        adChar = 129,
        
        adVarChar = 200,
        
        adLongVarChar = 201,
        
        adWChar = 130,
        
        adVarWChar = 202,
        
        adLongVarWChar = 203,
        
        adBinary = 128,
        
        adVarBinary = 204,
        
        adLongVarBinary = 205,
        
        adChapter = 136,
        
        adFileTime = 64,
        
        adPropVariant = 138,
        
        adVarNumeric = 139,
        
        /// <summary>
        /// 8192 sits above every other member (the largest is 205), so OR-ing it with another code
        /// keeps both readable: adArray | adInteger = 8195, and 8195 &amp; ~8192 = 3.
        /// </summary>
        adArray = 8192,
    }
    
    /// <summary>
    /// EditModeEnum
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("00000526-0000-0010-8000-00AA006D2EA4")]
    public enum EditModeEnum {
        
        /// <summary>
        /// 0 is the idle state; the non-zero values 1, 2 and 4 are each a single bit.
        /// </summary>
        adEditNone = 0,
        
        adEditInProgress = 1,
        
        adEditAdd = 2,
        
        adEditDelete = 4,
    }
}
