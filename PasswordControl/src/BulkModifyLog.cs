/*
 * Writes an XML log of a bulk attribute change run. CreateNew opens an indented UTF-16 file and
 * leaves its root element open, and it must run first because it creates the writer every other
 * method uses. AddUser then writes one UserMod element per user, with an Attribute element for
 * each result. Close writes the running totals as comments and finishes the file. Byte arrays
 * longer than 1024 bytes go into a companion zip archive instead, and identical data is stored
 * only once, keyed by its SHA-512 hash.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace PasswordControl
{

    public class BulkModifyLog
    {

        /// <summary>
        /// Created by CreateNew and shared by every writing method, so it stays null until
        /// CreateNew has run.
        /// </summary>
        public XmlTextWriter xmlWriter;
        /// <summary>
        /// Totals per result type are raised in addResult and reset by CreateNew. A result left
        /// Undefined touches none of them.
        /// </summary>
        int failureCount;
        int warningCount;
        int successCount;
        int noChangeCount;
        int validationErrorCount;
        /// <summary>
        /// Counts the UserMod elements opened since CreateNew. Close writes it as the user total.
        /// </summary>
        int userCount;
        string _logFilePath;
        /// <summary>
        /// Full path of the current log, set by CreateNew. addFileData also derives the archive's
        /// path from it.
        /// </summary>
        public string LogFilePath
        {
            get
            {
                return _logFilePath;
            }
        }
        /// <summary>
        /// Maps the Base64 SHA-512 hash of each archived byte array to its entry name, so repeated
        /// data is archived once.
        /// </summary>
        Hashtable fileHashes;
        /// <summary>
        /// Opened by the first byte array over 1024 bytes and finished by Close. It stays null when
        /// no value is that large.
        /// </summary>
        ZipOutputStream strmZipOutputStream;

        /// <summary>
        /// Written as Num on each UserMod. It starts at 1 and rises after each AddUser.
        /// </summary>
        int userNumber;
        public BulkModifyLog()
        {
            fileHashes = new Hashtable();
            userNumber = 1;
        }

        /// <summary>
        /// Keeps the required order: open UserMod, write one Attribute element per result, then
        /// close UserMod.
        /// </summary>
        public void AddUser(ref BulkModifyUser bmu)
        {
            writeStartUser(bmu.User.Guid, bmu.User.Path);
            foreach (BulkModifyResult r in bmu.BulkModifyResults)
            {
                addResult(r);
            }
            WriteEndUser();
            userNumber = userNumber + 1;
        }

        /// <summary>
        /// XML comments may not contain "--" or end in "-", so the text is made legal first:
        /// "retry-" becomes "(retry-)" and "a--b" becomes "a-~b".
        /// </summary>
        public void AddComment(string commentText)
        {
            if (commentText.EndsWith("-"))
            {
                commentText = "(" + commentText + ")";
            }

            commentText = commentText.Replace("--", "-~");

            xmlWriter.WriteComment(commentText);
        }

        /// <summary>
        /// Leaves UserMod open; a matching WriteEndUser must follow once the results are written.
        /// </summary>
        private void writeStartUser(Guid userGUID, string path)
        {
            userCount = userCount + 1;
            XmlTextWriter w = xmlWriter;
            w.WriteStartElement("UserMod");
            w.WriteAttributeString("UserGUID", Convert.ToString(userGUID));

            w.WriteAttributeString("Path", path);
            w.WriteAttributeString("Num", Convert.ToString(userNumber));
        }

        /// <summary>
        /// Closes whatever element is currently open, so it must pair with writeStartUser, as
        /// AddUser does.
        /// </summary>
        public void WriteEndUser()
        {
            xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Counts the result by type, then writes an Attribute element with the enum names of type,
        /// mode and result. OldValues and NewValues children hold one Value element per non-null
        /// value.
        /// </summary>
        private void addResult(BulkModifyResult r)
        {
            switch (r.Result)
            {
                case BulkModifyResult.ResultType.Failure:
                    failureCount = failureCount + 1;
                    break;
                case BulkModifyResult.ResultType.Warning:
                    warningCount = warningCount + 1;
                    break;
                case BulkModifyResult.ResultType.Success:
                    successCount = successCount + 1;
                    break;
                case BulkModifyResult.ResultType.NoChange:
                    noChangeCount = noChangeCount + 1;
                    break;
                case BulkModifyResult.ResultType.ValidationError:
                    validationErrorCount = validationErrorCount + 1;
                    break;
            }
            XmlTextWriter w = xmlWriter;
            w.WriteStartElement("Attribute");
            w.WriteAttributeString("Name", r.AttributeName);
            w.WriteAttributeString("FrameworkType", Enum.GetName(typeof(BulkModifyTemplate.FrameworkTypes), r.FrameworkType));
            w.WriteAttributeString("Mode", Enum.GetName(typeof(BulkModifyTemplate.ModifyModes), r.ModifyMode));
            w.WriteAttributeString("Result", Enum.GetName(typeof(BulkModifyResult.ResultType), r.Result));
            w.WriteAttributeString("Detail", r.Detail);
            w.WriteStartElement("OldValues");
            IEnumerator oldValuesEnumerator = null;
            try
            {
                oldValuesEnumerator = r.OldValues.GetEnumerator();
                while (oldValuesEnumerator.MoveNext())
                {
                    object o = oldValuesEnumerator.Current;
                    // For ByteArray results every value is cast to byte[], so a value of another
                    // type here throws. A null is skipped, as in the branch below.
                    if (r.FrameworkType == BulkModifyTemplate.FrameworkTypes.ByteArray && o != null)
                    {
                        // A 2000-byte value becomes "ExternalFile:" plus its archive entry name.
                        // At 1024 bytes or fewer the value is inlined as Base64, at most 1368
                        // characters.
                        if (((byte[])o).Length > 1024)
                        {
                            w.WriteElementString("Value", "ExternalFile:" + addFileData((byte[])o));
                        }
                        else
                        {
                            w.WriteElementString("Value", Convert.ToBase64String((byte[])o));
                        }
                    }
                    else if ( o != null)
                    {
                        w.WriteElementString("Value", o.ToString());
                    }
                }
            }
            finally
            {
                if (oldValuesEnumerator is IDisposable)
                {
                    ((IDisposable)oldValuesEnumerator).Dispose();
                }
            }
            w.WriteEndElement();
            w.WriteStartElement("NewValues");
			IEnumerator newValuesEnumerator = null;
            try
            {
				newValuesEnumerator = r.NewValues.GetEnumerator();
                while (newValuesEnumerator.MoveNext())
                {
                    object o = newValuesEnumerator.Current;
                    if (r.FrameworkType == BulkModifyTemplate.FrameworkTypes.ByteArray && o != null)
                    {
                        if (((byte[])o).Length > 1024)
                        {
                            w.WriteElementString("Value", "ExternalFile:" + addFileData((byte[])o));
                        }
                        else
                        {
                            w.WriteElementString("Value", Convert.ToBase64String((byte[])o));
                        }
                    }
                    else if (o != null)
                    {
                        // As with the old values, nulls are skipped.
                        w.WriteElementString("Value", o.ToString());
                    }
                }
            }
            finally
            {
                if (newValuesEnumerator is IDisposable)
                {
                    ((IDisposable)newValuesEnumerator).Dispose();
                }
            }
            // The first call closes NewValues, the second the Attribute element.
            w.WriteEndElement();
            w.WriteEndElement();
        }


        /// <summary>
        /// Resets all totals and the user number, then opens a new log named from the mode and the
        /// current local time, e.g. LorsaRixBulkModifyLog20240305 plus the long time with colons
        /// removed plus ".xml". The root element stays open until Close.
        /// </summary>
        public void CreateNew(string path, bool isRollback)
        {
            // Counters restart so the totals written by Close cover only this log.
            failureCount = 0;
            successCount = 0;
            warningCount = 0;
            userCount = 0;
            noChangeCount = 0;
            validationErrorCount = 0;
            userNumber = 1;
            string fileName;

            if (isRollback == false)
            {
                fileName = "LorsaRixBulkModifyLog";
            }
            else
            {
                fileName = "LorsaRixRollbackLog";
            }

            if (Directory.Exists(path) == false)
            {
                Directory.CreateDirectory(path);
            }


            // Month and day are zero-padded to two digits: Right("03", 2) gives "03", and for
            // month 12 Right("012", 2) gives "12".
            fileName = fileName + DateAndTime.Now.Year + Strings.Right("0" + DateAndTime.Now.Month.ToString(), 2) + Strings.Right("0" + DateAndTime.Now.Day, 2) + DateAndTime.Now.ToLongTimeString().Replace(":", "") + ".xml";

            path = Path.Combine(path, fileName);
            _logFilePath = path;

            // The writer creates the file at this path, or overwrites an existing one, using
            // UTF-16.
            xmlWriter = new XmlTextWriter(path, Encoding.Unicode);
            xmlWriter.Formatting = Formatting.Indented;
            xmlWriter.WriteStartDocument();
            xmlWriter.WriteStartElement("LorsaRixBulkModifyLog");
            xmlWriter.WriteAttributeString("Date", DateAndTime.Now.ToLongDateString() + " " + DateAndTime.Now.ToLongTimeString());
            xmlWriter.WriteAttributeString("User", System.Environment.UserName);
            xmlWriter.WriteAttributeString("Computer", System.Environment.MachineName);
            xmlWriter.WriteAttributeString("PasswordControlVersion", System.Windows.Forms.Application.ProductVersion);
        }

        /// <summary>
        /// The archive path is the log path with its last four characters (the ".xml") replaced by
        /// "_data", so X.xml gives X_data.
        /// </summary>
        private string addFileData(byte[] data)
        {
            if (strmZipOutputStream == null)
            {
                string path = Strings.Left(this.LogFilePath, Strings.Len(this.LogFilePath) - 4) + "_data";
                strmZipOutputStream = new ZipOutputStream(File.Create(path));
            }

            var hasher = new System.Security.Cryptography.SHA512Managed();
            // Identical arrays hash alike, so a repeat returns the first copy's entry name and
            // writes nothing new.
            string hash = Convert.ToBase64String(hasher.ComputeHash(data));
            if (fileHashes.ContainsKey(hash))
            {
                return Convert.ToString(fileHashes[hash]);
            }

            else
            {
                string fileName = Guid.NewGuid().ToString();
                ZipEntry entry = new ZipEntry(fileName);
                // Each new entry gets a fresh GUID name and its size, and then the bytes follow as
                // its content.
                entry.Size = data.Length;
                strmZipOutputStream.PutNextEntry(entry);
                strmZipOutputStream.Write(data, 0, data.Length);
                fileHashes.Add(hash, fileName);
                return fileName;
            }

        }

        /// <summary>
        /// Writes the totals inside the root, then closes the root, the document and the file. The
        /// archive is finished only if one was opened.
        /// </summary>
        public void Close()
        {
            this.xmlWriter.WriteComment("Total Failures:" + this.failureCount.ToString());
            this.xmlWriter.WriteComment("Total Warnings:" + this.warningCount.ToString());
            this.xmlWriter.WriteComment("Total Successful:" + successCount.ToString());
            this.xmlWriter.WriteComment("Total Users:" + this.userCount.ToString());
            this.xmlWriter.WriteEndElement();
            this.xmlWriter.WriteEndDocument();
            this.xmlWriter.Close();

            if (strmZipOutputStream != null)
            {
                // Clearing the hashes keeps a later log from pointing at entries in this archive.
                this.fileHashes = new Hashtable();
                // Finish writes the zip's closing directory before the stream is closed.
                strmZipOutputStream.Finish();
                strmZipOutputStream.Close();
                strmZipOutputStream = null;
            }

        }

    }
}
