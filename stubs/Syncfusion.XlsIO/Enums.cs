// Stand-in for the enums of Syncfusion.XlsIO (a paid library that is not served): only the members
// that GarvoNia's ExcelConnector names.
using System;

namespace Syncfusion.XlsIO
{
    public enum ExcelVersion
    {
        Excel97to2003,
        Excel2007,
        Excel2010,
        Excel2013,
    }

    [Flags]
    public enum ExcelFindType
    {
        Text = 1,
        Formula = 2,
    }

    [Flags]
    public enum ExcelFindOptions
    {
        None = 0,
    }

    [Flags]
    public enum ExcelExportDataTableOptions
    {
        None = 0,
        DetectColumnTypes = 1,
    }

    [Flags]
    public enum ExcelSheetProtection
    {
        None = 0,
        All = -1,
    }
}
