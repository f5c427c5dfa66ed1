/*
 * Builds a per-user result record from a change template. The constructor copies the template's
 * settings and expands any <attr>…</attr> placeholders in the new values from the user's
 * properties. For a ByteArray template whose instructions start with "PATH:", it loads the named
 * file as the single new value. replacePlaceholders parses each placeholder as a small XML element
 * and passes the value it looks up through text replacement and up to two transforms from
 * applyTransform. Errors in expansion or loading become a ValidationError with a Detail message;
 * otherwise Result stays Undefined for the caller to set.
 */
using System;
using System.Collections;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace PasswordControl
{
    public class BulkModifyResult
    {

        public string AttributeName;
        /// <summary>
        /// Undefined is the starting value; the log counts every other value in its totals.
        /// </summary>
        public enum ResultType
        {
            Failure,
            Success,
            Warning,
            NoChange,
            ValidationError,
            Undefined
        }

        public string Detail;
        public string Instructions;
		public BulkModifyTemplate.ModifyModes ModifyMode;
        /// <summary>
        /// The constructor leaves this empty and fills only NewValues.
        /// </summary>
        public ArrayList OldValues;
        public ArrayList NewValues;
        public ResultType Result;

        public BulkModifyTemplate.FrameworkTypes FrameworkType;

        public BulkModifyResult(BulkModifyTemplate t, ref LorsaRixADUser user)
        {
            OldValues = new ArrayList();
            NewValues = new ArrayList();
            Result = ResultType.Undefined;
            AttributeName = t.Attribute;

            Instructions = t.Instructions;

            ModifyMode = t.ModifyMode;

            FrameworkType = t.FrameworkType;
            // Each value is made a string and expanded. A failure stops the loop, keeps the values
            // already expanded and marks a validation error.
            if (t.ReplacePlaceHolders)
            {
                try
                {
                    for (int i = 0; i <= t.NewValues.Count - 1; i++)
                    {
                        NewValues.Add(replacePlaceholders(t.NewValues[i].ToString(), ref user));
                    }
                }
                catch (Exception ex)
                {
                    Result = ResultType.ValidationError;
                    Detail = "Error Replacing Placeholders: " + ex.Message;
                }
            }
            else
            {
                // Without expansion, values keep their original types, so a byte array stays a
                // byte array.
                for (int i = 0; i <= t.NewValues.Count - 1; i++)
                {
                    NewValues.Add(t.NewValues[i]);
                }
            }
            // The path after "PATH:" is expanded too, so it can differ per user. A successful load
            // replaces all new values with the file's bytes. A missing file or a read error sets
            // ValidationError and overwrites any earlier Detail.
            if (t.Instructions.StartsWith("PATH:") & t.FrameworkType == BulkModifyTemplate.FrameworkTypes.ByteArray)
            {
                string filename = Instructions.Substring(5);
                try
                {
                    filename = replacePlaceholders(filename, ref user);
                    if (System.IO.File.Exists(filename))
                    {
                        System.IO.FileInfo fi = new System.IO.FileInfo(filename);
                        // The file is closed however the read ends.
                        using (System.IO.FileStream fs = fi.OpenRead())
                        {
                            long cnt = fs.Length;
                            byte[] data = new byte[(int)cnt];
                            fs.Read(data, 0, (int)cnt);
                            fs.Close();

                            NewValues.Clear();
                            NewValues.Add(data);
                        }

                    }
                    else
                    {
                        Result = ResultType.ValidationError;
                        Detail = "File Not Found";
                    }
                }
                catch (Exception ex)
                {
                    Result = ResultType.ValidationError;
                    Detail = "Error Loading file '" + filename + "': " + ex.Message;
                }
            }


        }


        /// <summary>
        /// Expands the first complete placeholder, then recurses on the text after it, so several
        /// placeholders expand from left to right. Text without a complete placeholder is returned
        /// unchanged.
        /// </summary>
        private string replacePlaceholders(string value, ref LorsaRixADUser user)
        {

            int startIndex = value.IndexOf("<attr");
            int endIndex = value.IndexOf("</attr>");
            // Adding 7 moves endIndex past "</attr>" itself. A missing closing tag leaves -1, so
            // the test below returns the text unchanged.
            if (endIndex > 0)
            {
                endIndex = endIndex + 7;
            }
            if (startIndex < 0 | endIndex < startIndex)
            {
                return value;
            }

            // For "x<attr>sn</attr>y", start is 1 and the closing tag is at 9, so endIndex is 16.
            // That gives subExpr "<attr>sn</attr>", filler "x" and endfiller "y".
            string subExpr = value.Substring(startIndex, endIndex - startIndex);

            string filler = value.Substring(0, startIndex);
            string endfiller = "";
            if (endIndex < value.Length)
                endfiller = value.Substring(endIndex, value.Length - endIndex);

            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.XmlResolver = null;
            // Malformed placeholder XML throws here, and the constructor records that as a
            // validation error.
            doc.LoadXml(subExpr);

            System.Xml.XmlElement attr = doc["attr"];
            // The element's text names the user property. Its XML attributes are optional
            // modifiers.
            string attrName = attr.InnerText;

            string transform = "";
            string transform2 = "";

            string findText = "";
            string replaceWithText = "";

            string prefix = "";
            string postfix = "";

            if (attr.HasAttribute("transform"))
            {
                transform = attr.Attributes["transform"].Value;
            }

            if (attr.HasAttribute("transform2"))
            {
                transform2 = attr.Attributes["transform2"].Value;
            }

            if (attr.HasAttribute("findtext"))
            {
                findText = attr.Attributes["findtext"].Value;
            }

            if (attr.HasAttribute("replacewith"))
            {
                replaceWithText = attr.Attributes["replacewith"].Value;
            }

            if (attr.HasAttribute("prefixtext"))
            {
                prefix = attr.Attributes["prefixtext"].Value;
            }

            if (attr.HasAttribute("postfixtext"))
            {
                postfix = attr.Attributes["postfixtext"].Value;
            }

            // Steps run in a fixed order: find/replace, transform, transform2, then prefix and
            // postfix. For example, "Jones" with LEFT(3) and prefixtext "u-" gives "u-Jon".
            if (user.Properties.Contains(attrName))
            {
                string newvalue = Convert.ToString(user.Properties[attrName].Value);

                // REPLACE TEXT
                if (findText != "")
                {
                    newvalue = newvalue.Replace(findText, replaceWithText);
                }

                // TRANSFORM
                if (transform != "")
                {
                    newvalue = applyTransform(transform, newvalue);
                }

                // TRANSFORM2
                if (transform2 != "")
                {
                    newvalue = applyTransform(transform2, newvalue);
                }

                if (!(endfiller.IndexOf("<attr") < 0))
                {
                    endfiller = replacePlaceholders(endfiller, ref user);
                }

                return filler + prefix + newvalue + postfix + endfiller;
            }
            else
            {
                // A missing property is replaced by nullvalue when that is given, without prefix
                // or postfix. Otherwise the exception ends the expansion.
                if (attr.HasAttribute("nullvalue"))
                {
                    string nv = attr.Attributes["nullvalue"].Value;
                    return filler + nv + endfiller;

                }
                else
                {
                    throw new Exception("Attribute '" + attrName + "' not found");
                }
            }

        }


        /// <summary>
        /// Transform names match case-insensitively. Numbers are read between the parentheses, and
        /// a non-numeric one throws.
        /// </summary>
        private string applyTransform(string transform, string attributeValue)
        {

            if (transform.ToUpper().StartsWith("LEFT("))
            {
                int maxlength = Conversions.ToInteger(transform.Substring(5, transform.IndexOf(")") - 5));
                if (attributeValue.Length > maxlength)
                {
                    attributeValue = attributeValue.Substring(0, maxlength);
                }
            }
            else if (transform.ToUpper().StartsWith("RIGHT("))
            {
                int maxlength = Conversions.ToInteger(transform.Substring(6, transform.IndexOf(")") - 6));
                if (attributeValue.Length > maxlength)
                {
                    // RIGHT(2) on "Jones" gives "es".
                    attributeValue = attributeValue.Substring(attributeValue.Length - maxlength);
                }
            }
            else if (transform.ToUpper().StartsWith("SUBSTRING("))
            {
                // The start is zero-based, and "*" means up to the end. An overlong length is cut
                // back to the end: SUBSTRING(2,10) on "Jonathan" takes 8-2=6 characters, "nathan".
                int startposition = Conversions.ToInteger(transform.Substring(10, transform.IndexOf(",") - 10));
                int length = 0;
                string strLen = transform.Substring(transform.IndexOf(",") + 1, transform.IndexOf(")") - transform.IndexOf(",") - 1);
                if (strLen.Trim() != "*")
                {
                    length = Conversions.ToInteger(strLen);

                }
                else
                {
                    length = attributeValue.Length - startposition;
                }
                if (length + startposition > attributeValue.Length)
                {
                    length = attributeValue.Length - startposition;
                }
                attributeValue = attributeValue.Substring(startposition, length);
            }
            else if (transform.ToUpper() == "UPPER")
            {
                attributeValue = attributeValue.ToUpper();
            }
            else if (transform.ToUpper() == "LOWER")
            {
                attributeValue = attributeValue.ToLower();
            }
            else if (transform.ToUpper() == "PROPERCASE")
            {

                attributeValue = Strings.StrConv(attributeValue, VbStrConv.ProperCase, 0);
            }
            else if (transform.ToUpper() == "LTRIM")
            {
                // An empty char array makes TrimStart remove white space.
                attributeValue = attributeValue.TrimStart(new char[0]);
            }
            else if (transform.ToUpper() == "RTRIM")
            {
                attributeValue = attributeValue.TrimEnd(new char[0]);
            }
            else if (transform.ToUpper() == "TRIM")
            {
                attributeValue = attributeValue.Trim();
            }
            else
            {
                // Unknown names throw, and the constructor records that as a validation error.
                throw new Exception("Transform option is not valid");
            }

            return attributeValue;
        }



    }
}
