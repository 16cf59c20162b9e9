/*
 * Supply kinds from the OID dictionary: 0 and 1 are other and unknown, blocks of four colors run
 * from 100 to 215, and single supply items run from 216 to 259.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// OID辞書のトナー種別
/// </summary>
public enum enumOIDSupplyType
{
        Other = 0,
        Unknown = 1,
        /// <summary>
        /// Toner alone uses the 100 block; its four members go in the order Black, Cyan, Magenta,
        /// Yellow.
        /// </summary>
        Toner_Cartridge_Black = 100,
        Toner_Cartridge_Cyan = 101,
        Toner_Cartridge_Magenta = 102,
        Toner_Cartridge_Yellow = 103,
        /// <summary>
        /// From 200 to 215, four blocks of four follow one another in the same color order, so a
        /// value minus its block start gives the color position: Drum_Cartridge_Magenta is 206, and
        /// 206 - 204 = 2, the Magenta slot.
        /// </summary>
        Developer_Cartridge_Black = 200,
        Developer_Cartridge_Cyan = 201,
        Developer_Cartridge_Magenta = 202,
        Developer_Cartridge_Yellow = 203,
        Drum_Cartridge_Black = 204,
        Drum_Cartridge_Cyan = 205,
        Drum_Cartridge_Magenta = 206,
        Drum_Cartridge_Yellow = 207,
        Imaging_Unit_Black = 208,
        Imaging_Unit_Cyan = 209,
        Imaging_Unit_Magenta = 210,
        Imaging_Unit_Yellow = 211,
        Print_Unit_Black = 212,
        Print_Unit_Cyan = 213,
        Print_Unit_Magenta = 214,
        Print_Unit_Yellow = 215,
        /// <summary>
        /// From here on, each value is a single item with no color, numbered 216 to 259 with no
        /// gaps.
        /// </summary>
        OPC_Drum_Cartridge = 216, 
        Toner_Filter = 217,
        Toner_Recovery_box = 218,
        Developer_Unit = 219,
        DC_Unit = 220,
        Imaging_Cartridge = 221,
        Image_Transfer_Belt_Unit = 222,
        Fuser_Unit = 223,
        Humidifier_Tank = 224,
        Color_Toner_Dust_Filter = 225,
        Ozone_Filter = 226,
        Paper_Dust_Remover = 227,
        Paste_Hopper = 228,
        Binding_Element = 229,
        Perfect_Binder_Cover_Tray = 230,
        PI_Main_Tray = 231,
        PI_Sub_Tray = 232,
        Hole_Punch_Scrap_Box = 233,
        Punch_Dust_Box = 234,
        Z_Fold_Punch_Dust_Box = 235,
        Staple_Cartridge = 236,
        Staple_Dust_Box = 237,
        Staple_Unit = 238,
        Staple_Unit1 = 239,
        Staple_Unit2 = 240,
        Staple_Unit3 = 241,
        Front_Staple = 242,
        Rear_Staple = 243,
        Saddle_Staple_Cartridge = 244,
        Saddle_Staple_Cartridge1 = 245,
        Saddle_Staple_Cartridge2 = 246,
        Transfer_Belt = 247,
        Transfer_Roller = 248,
        Transfer_Unit = 249,
        Trim_Scrap_box = 250,
        Trimmer_Receiver = 251,
        Trimming_Dust_Box = 252,
        Waste_Paper_Box = 253,
        Waste_Toner_Box = 254,
        Maintenance_Kit = 255,
        Saddle_Stitcher_Trim_Scrap_Box = 256,
        PB_Trim_Scrap_Box = 257,
        Saddle_Stitcher_Slitter_Box = 258,
        Cyclone_Box = 259,
}
}
