/*
 * Parses the header block of a mail message once, at construction, into per-field values and
 * exposes them as read-only properties. analyze splits the text into fields with
 * AwMessageProcessing and routes each one by its case-insensitive name. It joins repeated To, Cc
 * and Bcc fields into one comma-separated string, then pulls the charset, boundary, filename and
 * name parameters out of Content-Type and Content-Disposition. The charset parameter picks the
 * Encoding exposed as CharsetEnc, falling back to the default given to the constructor.
 * GetFieldValue reads any other field straight from the stored text.
 */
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
        /// <summary>
        /// Holds the Encoding named by the charset parameter, or _defaultCharsetEnc when that
        /// parameter is absent or not recognized.
        /// </summary>
        private System.Text.Encoding _charsetEnc = System.Text.Encoding.ASCII;
        private string _charset = "";
        private string _content_Disposition = "";
        private string _content_Transfer_Encoding = "";
        private string _content_Type = "";
        private string _date = "";
        private System.Text.Encoding _defaultCharsetEnc = System.Text.Encoding.ASCII;
        /// <summary>
        /// Raw fields as split from the header text; stays null when the header text is empty.
        /// </summary>
        private string[] _fields;
        private string _filename = "";
        private string _from = "";
        private string _in_Reply_To = "";
        /// <summary>
        /// Date value taken from the first Received field in header order.
        /// </summary>
        private string _lastReceivedDate = "";
        private string _message_Id = "";
        private string _mime_Version = "";
        private string _name = "";
        /// <summary>
        /// One entry per Received field in header order; null when there is none.
        /// </summary>
        private string[] _received;
        private string _references = "";
        private string _reply_To = "";
        private string _return_Path = "";
        private string _sender = "";
        private string _srcText = "";
        private string _subject = "";
        private string _to = "";

        /// <summary>
        /// Uses ASCII as the fallback encoding when the header names no usable charset.
        /// </summary>
        public AwHeaderRead(string headerText)
        {
            this._srcText = headerText;
            this._defaultCharsetEnc = System.Text.Encoding.ASCII;
            this._charsetEnc = System.Text.Encoding.ASCII;
            this.analyze();
        }

        /// <summary>
        /// defaultCharsetEnc is both the starting CharsetEnc and the fallback when the charset
        /// parameter is empty or unknown to Encoding.GetEncoding.
        /// </summary>
        public AwHeaderRead(string headerText, System.Text.Encoding defaultCharsetEnc)
        {
            this._srcText = headerText;
            this._defaultCharsetEnc = defaultCharsetEnc;
            this._charsetEnc = defaultCharsetEnc;
            this.analyze();
        }

        /// <summary>
        /// Runs once from each constructor. An empty header text leaves every field at its initial
        /// value, so the string properties return empty strings while Fields and Received stay
        /// null.
        /// </summary>
        private void analyze()
        {
            if (this._srcText != "")
            {
                string joined;
                string field;
                string fieldName;
                int receivedCount = 0;
                int toCount = 0;
                int ccCount = 0;
                int bccCount = 0;
                // The lists start with one empty slot, which the first matching field overwrites
                // at index count - 1 = 0. With no matching field the slot stays empty, and the
                // join below reduces it to an empty string.
                string[] toValues = new string[] { "" };
                string[] ccValues = new string[] { "" };
                string[] bccValues = new string[] { "" };
                string[] fields = AwMessageProcessing.ConvertToFieldArray(this._srcText);
                this._fields = fields;
                for (int i = 0; i < fields.Length; i++)
                {
                    // Field-name matching is case-insensitive. Single-valued fields such as From
                    // or Subject keep the last occurrence if one repeats, while names not listed
                    // here are skipped but can still be read through GetFieldValue.
                    field = fields[i].Trim();
                    fieldName = AwMessageProcessing.GetFieldName(field);
                    string fieldValue = AwMessageProcessing.GetFieldValue(field);
                    switch (fieldName.ToLower())
                    {
                        case "from":
                            this._from = fieldValue;
                            break;

                        case "sender":
                            this._sender = fieldValue;
                            break;

                        case "reply-to":
                            this._reply_To = fieldValue;
                            break;

                        case "to":
                            toCount++;
                            // Each To field is stored at index toCount - 1 of the array that
                            // ConvertArrayLength returns for toCount; Cc, Bcc and Received below
                            // follow the same pattern.
                            toValues = AwArrayConvert.ConvertArrayLength(toValues, toCount);
                            toValues[toCount - 1] = fieldValue;
                            break;

                        case "cc":
                            ccCount++;
                            ccValues = AwArrayConvert.ConvertArrayLength(ccValues, ccCount);
                            ccValues[ccCount - 1] = fieldValue;
                            break;

                        case "bcc":
                            bccCount++;
                            bccValues = AwArrayConvert.ConvertArrayLength(bccValues, bccCount);
                            bccValues[bccCount - 1] = fieldValue;
                            break;

                        case "subject":
                            this._subject = fieldValue;
                            break;

                        case "date":
                            this._date = fieldValue;
                            break;

                        case "message-id":
                            this._message_Id = fieldValue;
                            break;

                        case "in-reply-to":
                            this._in_Reply_To = fieldValue;
                            break;

                        case "references":
                            this._references = fieldValue;
                            break;

                        case "return-path":
                            this._return_Path = fieldValue;
                            break;

                        case "received":
                            receivedCount++;
                            // _received starts null, so the first Received field passes null to
                            // ConvertArrayLength.
                            this._received = AwArrayConvert.ConvertArrayLength(this._received, receivedCount);
                            this._received[receivedCount - 1] = fieldValue;
                            break;

                        case "mime-version":
                            this._mime_Version = fieldValue;
                            break;

                        case "content-type":
                            this._content_Type = fieldValue;
                            break;

                        case "content-transfer-encoding":
                            this._content_Transfer_Encoding = fieldValue;
                            break;

                        case "content-disposition":
                            this._content_Disposition = fieldValue;
                            break;
                    }
                }
                // _received is non-null only if a Received field was seen, which guards the read
                // at index 0.
                if (this._received != null)
                {
                    this._lastReceivedDate = AwMessageProcessing.GetRfcDateValue(this._received[0]);
                }
                // Joins each entry with ", " and strips the trailing separator: ["a@x", "b@y"]
                // becomes "a@x, b@y, ", Trim gives "a@x, b@y," and TrimEnd gives "a@x, b@y". The
                // lone empty slot becomes ", " and then "".
                joined = "";
                for (int j = 0; j < toValues.Length; j++)
                {
                    joined = joined + toValues[j] + ", ";
                }
                this._to = joined.Trim().TrimEnd(new char[] { ',' });
                joined = "";
                for (int k = 0; k < ccValues.Length; k++)
                {
                    joined = joined + ccValues[k] + ", ";
                }
                this._cc = joined.Trim().TrimEnd(new char[] { ',' });
                joined = "";
                for (int m = 0; m < bccValues.Length; m++)
                {
                    joined = joined + bccValues[m] + ", ";
                }
                this._bcc = joined.Trim().TrimEnd(new char[] { ',' });
                // Parameters are read after the loop, so they come from the final Content-Type and
                // Content-Disposition values: boundary and name from Content-Type, filename from
                // Content-Disposition.
                this._charset = AwMessageProcessing.GetParameterValue(this._content_Type, "charset");
                this._boundary = AwMessageProcessing.GetParameterValue(this._content_Type, "boundary");
                this._filename = AwMessageProcessing.GetParameterValue(this._content_Disposition, "filename");
                this._name = AwMessageProcessing.GetParameterValue(this._content_Type, "name");
                // An unknown charset name makes Encoding.GetEncoding throw, and the catch turns
                // that into the default encoding.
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

        /// <summary>
        /// Looks up any field by case-insensitive name, re-splitting the stored header text on each
        /// call, and returns the value of the first match. Unlike the parsed properties, a repeated
        /// field yields its first occurrence. Returns an empty string when the header text or
        /// fieldName is empty or no field matches.
        /// </summary>
        public string GetFieldValue(string fieldName)
        {
            string value = "";
            string srcText = this._srcText;
            if ((srcText == "") || (fieldName == ""))
            {
                return "";
            }
            string[] fields = AwMessageProcessing.ConvertToFieldArray(srcText);
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                {
                    string field = fields[i].Trim();
                    if (AwMessageProcessing.GetFieldName(field).ToLower() == fieldName.ToLower())
                    {
                        value = AwMessageProcessing.GetFieldValue(field);
                        break;
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// Every Bcc field value joined with ", "; empty when there is none.
        /// </summary>
        public string Bcc
        {
            get
            {
                return this._bcc;
            }
        }

        /// <summary>
        /// The boundary parameter of Content-Type, which separates the parts of a multipart body.
        /// </summary>
        public string Boundary
        {
            get
            {
                return this._boundary;
            }
        }

        /// <summary>
        /// All Cc field values, joined the same way as To.
        /// </summary>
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

        /// <summary>
        /// Returns the same array analyze iterated, not a copy, so callers that modify it change
        /// what this object exposes.
        /// </summary>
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

        /// <summary>
        /// Text passed to the constructor, unchanged.
        /// </summary>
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

        /// <summary>
        /// Returns the internal array itself; null when the header has no Received field.
        /// </summary>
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

        /// <summary>
        /// All To field values joined with ", " in header order.
        /// </summary>
        public string To
        {
            get
            {
                return this._to;
            }
        }
    }
}
