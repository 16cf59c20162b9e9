/*
 * Converts between raw bytes or text and the quoted-printable form used in MIME bodies. Encoding
 * maps each byte through a 256-entry table built in the constructor. It then breaks the escaped
 * text into lines of at most 76 characters with "=" soft breaks and turns escaped tabs and spaces
 * back into literal ones, except at a line end. EncodeFromString first splits text on its line
 * breaks, encodes each line through EncodeFromBytes and rejoins them with CRLF, so input line
 * breaks stay hard breaks. Decoding joins soft-broken lines, turns "=XX" back into bytes, copies
 * other characters through as single bytes and reports malformed input through an out flag. The
 * string overloads apply a character encoding on each side.
 */
using System;
using System.Text;
using System.IO;

namespace Telsano.EncodingEx
{
    /// <summary>
    /// Quoted-printable方式エンコーディング/デコーディングクラス
    /// </summary>
    public class AwQuotedPrintable
    {
        /// <summary>
        /// Line terminator written for both soft and hard breaks, and the form that hard breaks
        /// take after decoding.
        /// </summary>
        private const string CRLF = "\r\n";

        /// <summary>
        /// Lookup from a byte value to its encoded form, filled once per instance by
        /// setupDataForEncode. EncodeFromBytes indexes it directly with each byte, so it must keep
        /// all 256 entries.
        /// </summary>
        private string[] _encText = new string[256];

        /// <summary>
        /// AwQuotedPrintableクラスのデフォルト コンストラクタです。
        /// </summary>
        public AwQuotedPrintable()
        {
            //データ生成
            setupDataForEncode();
        }

        /// <summary>
        /// byte配列の値をQ符号化します。
        /// </summary>
        /// <param name="srcBytes">エンコード対象の値</param>
        /// <returns>エンコードされた値(string)</returns>
        public string EncodeFromBytes(Byte[] srcBytes)
        {
            // A null array yields an empty string rather than an exception.
            if (srcBytes == null)
            {
                return "";
            }

            StringBuilder sbAll = new StringBuilder();
            StringBuilder sbTmp = new StringBuilder();
            string srcTmp;
            string dstTmp;
            string dstTrim;
            int srcTrimLength;
            int idx;

            // Each byte is first replaced by its table entry. The text then holds only printable
            // characters and "=XX" escapes, with tab and space still escaped, which the wrapping
            // below relies on.
            for (idx = 0; idx < srcBytes.Length; idx++)
            {
                sbTmp.Append(_encText[srcBytes[idx]]);
            }

            #region Wordラップ処理

            // Wordラップ
            srcTmp = sbTmp.ToString();
            // Escaped text of up to 76 characters fits on one line and needs no soft breaks.
            if (srcTmp.Length > 76)
            {
                int srcTmpLength = srcTmp.Length;
                int remLoop = 0;
                while (remLoop < srcTmpLength)
                {
                    int strLength;
                    string subStr;

                    // A piece is cut so that no "=XX" escape is split and the added "=" keeps the
                    // line within 76 characters. If position 73 starts an escape, it would end at
                    // 75, so the cut is at 73; if 74 starts one, the cut is at 74; otherwise any
                    // escape ends by 74 and the cut is at 75. Example: 80 plain characters give a
                    // 75-character line, "=" CRLF, then the remaining 5.
                    if (srcTmpLength - remLoop > 76)
                    {

                        subStr = srcTmp.Substring(remLoop + 73, 1);
                        if (subStr == "=")
                        {
                            strLength = 73;
                        }
                        else
                        {
                            subStr = srcTmp.Substring(remLoop + 74, 1);
                            if (subStr == "=")
                            {
                                strLength = 74;
                            }
                            else
                            {
                                strLength = 75;
                            }
                        }
                    }
                    else
                    {
                        // The last piece is at most 76 characters and is taken whole.
                        strLength = srcTmpLength - remLoop;
                    }

                    // The whitespace replacements below work on this piece only. The length limit
                    // is therefore measured on the escaped form, and the written line can only get
                    // shorter.
                    dstTmp = srcTmp.Substring(remLoop, strLength);

                    // スペース、タブ
                    dstTmp = dstTmp.Replace("=09", "\t");
                    dstTmp = dstTmp.Replace("=20", " ");
                    srcTrimLength = dstTmp.Length;
                    // Tab and space are written literally inside a line, but a trailing one is
                    // escaped again because quoted-printable lets decoders drop whitespace at a
                    // line end. Example: the bytes of "a b " encode to "a=20b=20", become "a b "
                    // after the replacements, and leave as "a b=20".
                    switch (dstTmp.Substring(srcTrimLength - 1, 1))
                    {
                        case "\t":
                            dstTrim = dstTmp.Substring(0, srcTrimLength - 1) + "=09";
                            break;
                        case " ":
                            dstTrim = dstTmp.Substring(0, srcTrimLength - 1) + "=20";
                            break;
                        default:
                            dstTrim = dstTmp;
                            break;
                    }

                    sbAll.Append(dstTrim);

                    remLoop = remLoop + strLength;

                    // A soft break goes only between pieces; the last piece gets none.
                    if (remLoop < srcTmpLength)
                    {
                        // ラインフィード
                        sbAll.Append("=" + CRLF);
                    }
                }
            }
            else
            {
                dstTmp = srcTmp;
                // Short text gets the same whitespace handling without wrapping. Zero-length text,
                // from an empty array, skips it, because the last-character check needs at least
                // one character.
                if (dstTmp != "")
                {
                    // スペース、タブ
                    dstTmp = dstTmp.Replace("=09", "\t");
                    dstTmp = dstTmp.Replace("=20", " ");
                    srcTrimLength = dstTmp.Length;
                    switch (dstTmp.Substring(srcTrimLength - 1, 1))
                    {
                        case "\t":
                            dstTrim = dstTmp.Substring(0, srcTrimLength - 1) + "=09";
                            break;
                        case " ":
                            dstTrim = dstTmp.Substring(0, srcTrimLength - 1) + "=20";
                            break;
                        default:
                            dstTrim = dstTmp;
                            break;
                    }

                    sbAll.Append(dstTrim);
                }
            }

            #endregion

            return sbAll.ToString();
        }

        /// <summary>
        /// 指定した文字列をQ符号化します。
        /// </summary>
        /// <param name="srcText">エンコード対象の文字列</param>
        /// <param name="srcEncoding">入力文字列のエンコード方式</param>
        /// <returns>エンコードされた値(string)</returns>
        public string EncodeFromString(string srcText, Encoding srcEncoding)
        {
            if (srcText == "")
            {
                return "";
            }

            StringBuilder sbText = new StringBuilder();

            string srcTmp = srcText;
            // CRLF, lone LF and lone CR each count as one line break; CRLF is folded first so it
            // is not counted twice. Example: "a\r\nb\nc" splits into a, b and c, and each part is
            // encoded and then rejoined with CRLF.
            srcTmp = srcTmp.Replace(CRLF, "\r");
            srcTmp = srcTmp.Replace("\n", "\r");
            string[] srcSplitTmp = srcTmp.Split(new Char[] { '\r' });

            for (int idx = 0; idx < srcSplitTmp.Length; idx++)
            {
                string srcLine = srcSplitTmp[idx];
                // Each line is turned into bytes with the caller's encoding and wrapped on its
                // own, so a soft break never spans a hard break.
                Byte[] srcBytes = srcEncoding.GetBytes(srcLine);
                string enhLine = EncodeFromBytes(srcBytes);
                sbText.Append(enhLine);

                // A trailing break in the input leaves an empty last part, so the output then ends
                // with CRLF.
                if (idx < srcSplitTmp.Length - 1)
                {
                    sbText.Append(CRLF);
                }
            }

            return sbText.ToString();
        }

        /// <summary>
        /// 文字列をQ符号からデコードします。
        /// </summary>
        public Byte[] DecodeToBytes(string srcText)
        {
            bool detectedError;
            // The error flag is discarded; malformed escapes are still copied into the result.
            return DecodeToBytes(srcText, out detectedError);
        }

        /// <summary>
        /// 文字列をQ符号からデコードします。
        ///            (if invalid code, results not decoding.)
        /// </summary>
        /// <param name="srcText">デコード対象の文字列</param>
        /// <param name="detectedError">デコード中にエラーがあった場合はtrue、そうでなければfalse</param>
        /// <returns>デコードされた値(byte[])</returns>
        public Byte[] DecodeToBytes(string srcText, out bool detectedError)
        {
            #region 前処理

            detectedError = false;

            string srcTemp = srcText;
            // Collects the decoded bytes and grows past the initial 1024 as needed.
            MemoryStream msData = new MemoryStream(1024);

            // "=CRLF" を削除
            srcTemp = srcTemp.Replace(CRLF, "\r");
            // Every kind of break is first reduced to a single CR, so an "=" before any of them is
            // recognized as a soft break.
            srcTemp = srcTemp.Replace("\n", "\r");
            // Soft breaks are removed first so wrapped lines join back together. A remaining hard
            // break is decoded as CRLF.
            srcTemp = srcTemp.Replace("=\r", "");
            srcTemp = srcTemp.Replace("\r", CRLF);
            #endregion

            #region デコード処理

            int idxSrc = 0;
            while (idxSrc < srcTemp.Length)
            {

                // An "=" starts a two-hex-digit escape, and Convert.ToByte with base 16 accepts
                // upper- or lowercase digits. Example: "A=3Db" decodes to 0x41, 0x3D, 0x62.
                if (srcTemp.Substring(idxSrc, 1) == "=")
                {
                    try 
                    {
                        // Quoted-printable decode
                        string qpStr = srcTemp.Substring(idxSrc + 1, 2);
                        msData.WriteByte(Convert.ToByte(qpStr, 16));

                        idxSrc += 3;
                    }
                    catch
                    {
                        // Not Quoted-printable
                        //   invalid code is written on stream without convert.
                        try 
                        {
                            // Reached when fewer than two characters follow the "=" or they are
                            // not hex digits. The "=" itself is kept as a byte, the scan moves one
                            // character on, and the characters after it are then read as plain
                            // text. Example: "=G1" yields the bytes of "=", "G" and "1" and sets
                            // detectedError.
                            string cd = srcTemp.Substring(idxSrc, 1);
                            msData.WriteByte(Convert.ToByte(char.Parse(cd)));
                        }
                        catch
                        {
                        }
                        idxSrc += 1;
                        detectedError = true;
                    }
                }
                else
                {
                    // Not Quoted-printable
                    try
                    {
                        // Every other character is written as its code value. Convert.ToByte
                        // throws for values above 255, so such a character is dropped and flagged
                        // instead of written.
                        string cd = srcTemp.Substring(idxSrc, 1);
                        msData.WriteByte(Convert.ToByte(char.Parse(cd)));
                    }
                    catch
                    {
                        detectedError = true;
                    }
                    idxSrc += 1;

                }
            }

            return msData.ToArray();
            #endregion
        }

        /// <summary>
        /// 文字列をQ符号からデコードします。
        /// </summary>
        public string DecodeToSting(string srcText, Encoding dstEncoding)
        {
            bool detectedError;
            return DecodeToSting(srcText, dstEncoding, out detectedError);
        }

        /// <summary>
        /// 文字列をQ符号からデコードします。
        ///            (if invalid code, results not decoding.)
        /// </summary>
        /// <param name="srcText">デコード対象の文字列</param>
        /// <param name="dstEncoding">デコード後のエンコード方式</param>
        /// <returns>デコードされた値(string)</returns>
        public string DecodeToSting(string srcText, Encoding dstEncoding, out bool detectedError)
        {
            detectedError = false;

            string strReturn = "";

            #region 前処理

            Byte[] buffer = null;

            #endregion

            #region エンコーディング処理
            // The flag comes straight from the byte decoding and replaces the initial false.
            buffer = DecodeToBytes(srcText, out detectedError);

            // Bytes from escapes and from literal characters are converted to text together with
            // dstEncoding, so a multi-byte character spread over several escapes comes back as one
            // character.
            strReturn = dstEncoding.GetString(buffer);

            #endregion

            return strReturn;
        }
        /// <summary>
        /// エンコード用データ生成
        /// </summary>
        private void setupDataForEncode()
        {
            // Every byte starts as "=" plus two uppercase hex digits. Anything not overridden
            // below, including control bytes, tab, space and bytes above 0x7E, stays escaped.
            for (int i = 0; i <= 0xff; i++)
            {
                this._encText[i] = "=" + i.ToString("X2");
            }

            // Printable ASCII from 0x21 through 0x7E is written as itself.
            _encText[0x21] = "!";
            _encText[0x22] = "\"";
            _encText[0x23] = "#";
            _encText[0x24] = "$";
            _encText[0x25] = "%";
            _encText[0x26] = "&";
            _encText[0x27] = "'";
            _encText[0x28] = "(";
            _encText[0x29] = ")";
            _encText[0x2A] = "*";
            _encText[0x2B] = "+";
            _encText[0x2C] = ",";
            _encText[0x2D] = "-";
            _encText[0x2E] = ".";
            _encText[0x2F] = "/";

            _encText[0x30] = "0";
            _encText[0x31] = "1";
            _encText[0x32] = "2";
            _encText[0x33] = "3";
            _encText[0x34] = "4";
            _encText[0x35] = "5";
            _encText[0x36] = "6";
            _encText[0x37] = "7";
            _encText[0x38] = "8";
            _encText[0x39] = "9";
            _encText[0x3A] = ":";
            _encText[0x3B] = ";";
            _encText[0x3C] = "<";
            // "=" keeps its escape, because a literal one would be read by the decoder as the
            // start of an "=XX" sequence.
            _encText[0x3D] = "=3D";
            _encText[0x3E] = ">";
            _encText[0x3F] = "?";

            _encText[0x40] = "@";
            _encText[0x41] = "A";
            _encText[0x42] = "B";
            _encText[0x43] = "C";
            _encText[0x44] = "D";
            _encText[0x45] = "E";
            _encText[0x46] = "F";
            _encText[0x47] = "G";
            _encText[0x48] = "H";
            _encText[0x49] = "I";
            _encText[0x4A] = "J";
            _encText[0x4B] = "K";
            _encText[0x4C] = "L";
            _encText[0x4D] = "M";
            _encText[0x4E] = "N";
            _encText[0x4F] = "O";

            _encText[0x50] = "P";
            _encText[0x51] = "Q";
            _encText[0x52] = "R";
            _encText[0x53] = "S";
            _encText[0x54] = "T";
            _encText[0x55] = "U";
            _encText[0x56] = "V";
            _encText[0x57] = "W";
            _encText[0x58] = "X";
            _encText[0x59] = "Y";
            _encText[0x5A] = "Z";
            _encText[0x5B] = "[";
            _encText[0x5C] = "\\";
            _encText[0x5D] = "]";
            _encText[0x5E] = "^";
            _encText[0x5F] = "_";

            _encText[0x60] = "`";
            _encText[0x61] = "a";
            _encText[0x62] = "b";
            _encText[0x63] = "c";
            _encText[0x64] = "d";
            _encText[0x65] = "e";
            _encText[0x66] = "f";
            _encText[0x67] = "g";
            _encText[0x68] = "h";
            _encText[0x69] = "i";
            _encText[0x6A] = "j";
            _encText[0x6B] = "k";
            _encText[0x6C] = "l";
            _encText[0x6D] = "m";
            _encText[0x6E] = "n";
            _encText[0x6F] = "o";

            _encText[0x70] = "p";
            _encText[0x71] = "q";
            _encText[0x72] = "r";
            _encText[0x73] = "s";
            _encText[0x74] = "t";
            _encText[0x75] = "u";
            _encText[0x76] = "v";
            _encText[0x77] = "w";
            _encText[0x78] = "x";
            _encText[0x79] = "y";
            _encText[0x7A] = "z";
            _encText[0x7B] = "{";
            _encText[0x7C] = "|";
            _encText[0x7D] = "}";
            _encText[0x7E] = "~";
        }
    }
}
