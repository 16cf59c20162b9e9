namespace BrineRen.ADK.Client
{
// <summary>
/// OID辞書トータルカウンタ情報のカウンタ種別
/// </summary>
public enum enumOIDTotalCounterType
{
    /// <summary>
    /// There is no NOTSELECTED; the default of 0 reads as Unknown.
    /// </summary>
    Unknown = 0,
    /// <summary>
    /// Each group starts with a total, then its copy and printer entries.
    /// </summary>
    Total = 1, // 総合
    /// <summary>
    /// Within a group, copy takes the values total+4 to total+7 and printer total+9 to total+12.
    /// For example, Large_Total 14 gives Large_Copy_FullColor 18 and Large_Printer_FullColor 23.
    /// </summary>
    Copy_FullColor = 5, // コピー フルカラー
    Copy_BlackColor = 6, // コピー 黒色
    Copy_MonoColor = 7, // コピー 単色
    Copy_2Color = 8,// コピー 二色
    Printer_FullColor = 10, // プリンタ フルカラー
    Printer_BlackColor = 11, // プリンタ 白黒
    Printer_MonoColor = 12, // プリンタ 単色
    Printer_2Color = 13, // プリンタ 二色
    /// <summary>
    /// The groups are 13 apart: Total 1, Large 14, Duplex 27, Large_Duplex 40.
    /// </summary>
    Large_Total = 14, // 大サイズ総合
    Large_Copy_FullColor = 18, // 大サイズ コピー フルカラー
    Large_Copy_BlackColor = 19, // 大サイズ コピー 白黒
    Large_Copy_MonoColor = 20, // 大サイズ コピー 単色
    Large_Copy_2Color = 21, // 大サイズ コピー 二色
    Large_Printer_FullColor = 23, // 大サイズ プリンタ フルカラー
    Large_Printer_BlackColor = 24, // 大サイズ プリンタ 白黒
    Large_Printer_MonoColor = 25, // 大サイズ プリンタ 単色
    Large_Printer_2Color = 26, // 大サイズ プリンタ 二色
    Duplex_Total = 27, // 両面総合
    Duplex_Copy_FullColor = 31, // 両面 コピー フルカラー
    Duplex_Copy_BlackColor = 32, // 両面 コピー 白黒
    Duplex_Copy_MonoColor = 33, // 両面 コピー 単色
    Duplex_Copy_2Color = 34, // 両面 コピー 二色
    Duplex_Printer_FullColor = 36, // 両面 プリンタ フルカラー
    Duplex_Printer_BlackColor = 37, // 両面 プリンタ 白黒
    Duplex_Printer_MonoColor = 38, // 両面 プリンタ 単色
    Duplex_Printer_2Color = 39, // 両面プリンタ 二色
    Large_Duplex_Total = 40, // 大サイズ 両面総合
    Large_Duplex_Copy_FullColor = 44, // 大サイズ 両面 コピー フルカラー
    Large_Duplex_Copy_BlackColor = 45, // 大サイズ 両面 コピー 白黒
    Large_Duplex_Copy_MonoColor = 46, // 大サイズ 両面 コピー 単色
    Large_Duplex_Copy_2Color = 47, // 大サイズ 両面 コピー 二色
    Large_Duplex_Printer_FullColor = 49, // 大サイズ 両面 プリンタ フルカラー
    Large_Duplex_Printer_BlackColor = 50, // 大サイズ 両面 プリンタ 白黒
    Large_Duplex_Printer_MonoColor = 51, // 大サイズ 両面 プリンタ 単色
    Large_Duplex_Printer_2Color = 52, // 大サイズ 両面 プリンタ 二色
    /// <summary>
    /// From 53 on, the values run on without the 13-wide layout.
    /// </summary>
    ScanFAX_Total = 53, // ScanFax総合
    ScanFAX_FullColorTotal = 54, // ScanFax フルカラー総合
    ScanFAX_BlackColorTotal = 55, // ScanFax 白黒総合
    ScanFAX_Large_Total = 56, // 大サイズ ScanFax総合
    ScanFAX_Large_FullColorTotal = 57, // 大サイズ ScanFax フルカラー総合
    ScanFAX_Large_BlackColorTotal = 58, // 大サイズ ScanFax 白黒総合
    ScanFAX_ScanTotal = 59, // ScanFax スキャン総合
    ScanFAX_Large_ScanTotal = 60, // 大サイズ ScanFaxスキャン総合
    Scan_Send = 61, // スキャナ送信
    Scan_Receive = 62, // スキャナ受信
    JAMTotal = 63, // JAM総合
    TroubleTotal = 64, // 故障総合
    Original = 65,// 印刷原稿枚数
    Paper = 66,// 印刷枚数
}
}
