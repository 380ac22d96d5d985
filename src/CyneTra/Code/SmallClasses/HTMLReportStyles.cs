namespace CyneTra.Code.SmallClasses
{
    /// <summary>
    /// The pieces the reports are built from: LatoStyle is the document head with the style of
    /// both reports and opens the centred title that the reports close; footerViolet ends the
    /// page; blueColInTableBg is the background of the table cells.
    /// </summary>
    static class HTMLReportStyles
    {
        public const string blueColInTableBg = "#E3F2FD";

        public const string LatoStyle =
            "<!DOCTYPE html><html dir='rtl'><head><meta charset='utf-8' /><style>" +
            "body{font-family:Tahoma,'Lato-Regular',sans-serif;font-size:13px;direction:rtl;margin:0;}" +
            "#page{width:95%;margin:0 auto;}" +
            "#mainTable{width:100%;border-collapse:collapse;margin-top:10px;}" +
            "#mainTable th,#mainTable td{border:1px solid #90A4AE;padding:4px 6px;text-align:center;}" +
            "#mainTable th{color:#263238;}" +
            "#mainTable td.empty{border:none;}" +
            ".hr{border:0;border-top:1px solid #B0BEC5;}" +
            ".HtmlFootnotes{font-size:11px;color:#455A64;}" +
            ".exsludeMargin,.exsludeMarginH{margin:0;padding:0;}" +
            ".col-md-4{float:right;width:33%;box-sizing:border-box;padding:4px;}" +
            ".panel{border:1px solid #B0BEC5;border-radius:4px;}" +
            ".panel-heading{padding:6px;border-bottom:1px solid #B0BEC5;}" +
            ".panel-danger .panel-heading{background:#FFEBEE;}" +
            ".panel-success .panel-heading{background:#E8F5E9;}" +
            ".panel-info .panel-heading{background:#E3F2FD;}" +
            ".panel-title{margin:0;font-size:14px;}" +
            ".tbl-content{padding:4px;}" +
            ".table{width:100%;}" +
            ".table td{padding:2px 4px;border-bottom:1px dotted #CFD8DC;}" +
            ".footer{clear:both;border-top:4px solid #6A1B9A;margin-top:10px;}" +
            "</style></head><body><center>";

        public const string footerViolet = "<div class='footer'></div></body></html>";
    }
}
