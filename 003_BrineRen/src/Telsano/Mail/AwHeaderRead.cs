namespace Telsano.Mail
{
    using Telsano.Utility;
    using System;
    using System.Text;

    public class AwHeaderRead
    {
        private string _boundary = "";
        private string _bcc = "";
        private string _cc = "";
        private System.Text.Encoding _charsetEnc = System.Text.Encoding.ASCII;
        private string _charset = "";
        private string _content_Disposition = "";
        private string _content_Transfer_Encoding = "";
        private string _content_Type = "";
        private string _date = "";
        private System.Text.Encoding _defaultCharsetEnc = System.Text.Encoding.ASCII;
        private string[] _fields;
        private string _filename = "";
        private string _from = "";
        private string _in_Reply_To = "";
        private string _lastReceivedDate = "";
        private string _message_Id = "";
        private string _mime_Version = "";
        private string _name = "";
        private string[] _received;
        private string _references = "";
        private string _reply_To = "";
        private string _return_Path = "";
        private string _sender = "";
        private string _srcText = "";
        private string _subject = "";
        private string _to = "";

        public AwHeaderRead(string headerText)
        {
            this._srcText = headerText;
            this._defaultCharsetEnc = System.Text.Encoding.ASCII;
            this._charsetEnc = System.Text.Encoding.ASCII;
            this.analyze();
        }

        public AwHeaderRead(string headerText, System.Text.Encoding defaultCharsetEnc)
        {
            this._srcText = headerText;
            this._defaultCharsetEnc = defaultCharsetEnc;
            this._charsetEnc = defaultCharsetEnc;
            this.analyze();
        }

        private void analyze()
        {
            if (this._srcText != "")
            {
                string str;
                string str2;
                string str3;
                int index = 0;
                int num2 = 0;
                int num3 = 0;
                int num4 = 0;
                string[] textArray = new string[] { "" };
                string[] sourceArray = new string[] { "" };
                string[] textArray3 = new string[] { "" };
                string[] fieldArray = AwMessageProcessing.ConvertToFieldArray(this._srcText);
                this._fields = fieldArray;
                for (int i = 0; i < fieldArray.Length; i++)
                {
                    str2 = fieldArray[i].Trim();
                    str3 = AwMessageProcessing.GetFieldName(str2);
                    string str4 = AwMessageProcessing.GetFieldValue(str2);
                    switch (str3.ToLower())
                    {
                        case "from":
                            this._from = str4;
                            break;

                        case "sender":
                            this._sender = str4;
                            break;

                        case "reply-to":
                            this._reply_To = str4;
                            break;

                        case "to":
                            num2++;
                            textArray = AwArrayConvert.ConvertArrayLength(textArray, num2);
                            textArray[num2 - 1] = str4;
                            break;

                        case "cc":
                            num3++;
                            sourceArray = AwArrayConvert.ConvertArrayLength(sourceArray, num3);
                            sourceArray[num3 - 1] = str4;
                            break;

                        case "bcc":
                            num4++;
                            textArray3 = AwArrayConvert.ConvertArrayLength(textArray3, num4);
                            textArray3[num4 - 1] = str4;
                            break;

                        case "subject":
                            this._subject = str4;
                            break;

                        case "date":
                            this._date = str4;
                            break;

                        case "message-id":
                            this._message_Id = str4;
                            break;

                        case "in-reply-to":
                            this._in_Reply_To = str4;
                            break;

                        case "references":
                            this._references = str4;
                            break;

                        case "return-path":
                            this._return_Path = str4;
                            break;

                        case "received":
                            index++;
                            this._received = AwArrayConvert.ConvertArrayLength(this._received, index);
                            this._received[index - 1] = str4;
                            break;

                        case "mime-version":
                            this._mime_Version = str4;
                            break;

                        case "content-type":
                            this._content_Type = str4;
                            break;

                        case "content-transfer-encoding":
                            this._content_Transfer_Encoding = str4;
                            break;

                        case "content-disposition":
                            this._content_Disposition = str4;
                            break;
                    }
                }
                if (this._received != null)
                {
                    this._lastReceivedDate = AwMessageProcessing.GetRfcDateValue(this._received[0]);
                }
                str = "";
                for (int j = 0; j < textArray.Length; j++)
                {
                    str = str + textArray[j] + ", ";
                }
                AwHeaderRead head = this;
                string str10 = str.Trim();
                char[] trimChars = new char[] { ',' };
                head._to = str10.TrimEnd(trimChars);
                str = "";
                for (int k = 0; k < sourceArray.Length; k++)
                {
                    str = str + sourceArray[k] + ", ";
                }
                AwHeaderRead head2 = this;
                string str11 = str.Trim();
                char[] chArray2 = new char[] { ',' };
                head2._cc = str11.TrimEnd(chArray2);
                str = "";
                for (int m = 0; m < textArray3.Length; m++)
                {
                    str = str + textArray3[m] + ", ";
                }
                AwHeaderRead head3 = this;
                string str12 = str.Trim();
                char[] chArray3 = new char[] { ',' };
                head3._bcc = str12.TrimEnd(chArray3);
                this._charset = AwMessageProcessing.GetParameterValue(this._content_Type, "charset");
                this._boundary = AwMessageProcessing.GetParameterValue(this._content_Type, "boundary");
                this._filename = AwMessageProcessing.GetParameterValue(this._content_Disposition, "filename");
                this._name = AwMessageProcessing.GetParameterValue(this._content_Type, "name");
                if (this._charset != "")
                {
                    try
                    {
                        this._charsetEnc = System.Text.Encoding.GetEncoding(this._charset);
                        return;
                    }
                    catch
                    {
                        this._charsetEnc = this._defaultCharsetEnc;
                        return;
                    }
                }
                this._charsetEnc = this._defaultCharsetEnc;
            }
        }

        public string GetFieldValue(string fieldName)
        {
            string str = "";
            string srcText = this._srcText;
            if ((srcText == "") || (fieldName == ""))
            {
                return "";
            }
            string[] strArray = AwMessageProcessing.ConvertToFieldArray(srcText);
            if (strArray != null)
            {
                for (int i = 0; i < strArray.Length; i++)
                {
                    string str3 = strArray[i].Trim();
                    if (AwMessageProcessing.GetFieldName(str3).ToLower() == fieldName.ToLower())
                    {
                        str = AwMessageProcessing.GetFieldValue(str3);
                        break;
                    }
                }
            }
            return str;
        }

        public string Bcc
        {
            get
            {
                return this._bcc;
            }
        }

        public string Boundary
        {
            get
            {
                return this._boundary;
            }
        }

        public string Cc
        {
            get
            {
                return this._cc;
            }
        }

        public System.Text.Encoding CharsetEnc
        {
            get
            {
                return this._charsetEnc;
            }
        }

        public string Charset
        {
            get
            {
                return this._charset;
            }
        }

        public string Content_Disposition
        {
            get
            {
                return this._content_Disposition;
            }
        }

        public string Content_Transfer_Encoding
        {
            get
            {
                return this._content_Transfer_Encoding;
            }
        }

        public string Content_Type
        {
            get
            {
                return this._content_Type;
            }
        }

        public string Date
        {
            get
            {
                return this._date;
            }
        }

        public string[] Fields
        {
            get
            {
                return this._fields;
            }
        }

        public string Filename
        {
            get
            {
                return this._filename;
            }
        }

        public string From
        {
            get
            {
                return this._from;
            }
        }

        public string HeaderText
        {
            get
            {
                return this._srcText;
            }
        }

        public string In_Reply_To
        {
            get
            {
                return this._in_Reply_To;
            }
        }

        public string LastReceivedDate
        {
            get
            {
                return this._lastReceivedDate;
            }
        }

        public string Message_Id
        {
            get
            {
                return this._message_Id;
            }
        }

        public string MIME_Version
        {
            get
            {
                return this._mime_Version;
            }
        }

        public string Name
        {
            get
            {
                return this._name;
            }
        }

        public string[] Received
        {
            get
            {
                return this._received;
            }
        }

        public string References
        {
            get
            {
                return this._references;
            }
        }

        public string Reply_To
        {
            get
            {
                return this._reply_To;
            }
        }

        public string Return_Path
        {
            get
            {
                return this._return_Path;
            }
        }

        public string Sender
        {
            get
            {
                return this._sender;
            }
        }

        public string Subject
        {
            get
            {
                return this._subject;
            }
        }

        public string To
        {
            get
            {
                return this._to;
            }
        }
    }
}
