/*
 * Writes an order document's payload to a text file in a folder chosen from the caller's settings,
 * and reports the outcome as a message list instead of throwing. SaveDocument checks the file name
 * and any subfolder name through CheckPathPart, builds the path, creates missing directories, then
 * writes. Every exception is caught and becomes an ErrorUnknown message carrying the exception
 * text, so the returned list holds exactly one message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace EldaLin
{
    public class BaseOrderConverter
    {
        /// <summary>
        /// Sender subfolders take precedence over sales-rep subfolders, and the rep subfolder is
        /// used only when it is requested and the name is non-blank after trimming. salesrepname
        /// must be non-null when useSalesSubFolder is true, because it is trimmed then. Example:
        /// folder "Out" with sender subfolders on and Source "ABC" becomes "Out\ABC\".
        /// </summary>
        public static List<OrderProcessedMessage> SaveDocument(OrderDocument doc, string destinationFolder, bool UseSenderSubfolders, string salesrepname, bool useSalesSubFolder)
        {
            OrderProcessedMessage orderProcessedMsg = new OrderProcessedMessage();
            List<OrderProcessedMessage> processMessages = new List<OrderProcessedMessage>();
            try
            {

                // The name is checked before any folder work, so a bad name falls into the catch
                // without creating directories.
                string filename = CheckPathPart(doc.OrderHeader.FileName);
                if (UseSenderSubfolders)
                {
                    destinationFolder = destinationFolder.Trim();
                    // Appending the separator keeps the subfolder name from running into the last
                    // folder name.
                    if (!destinationFolder.EndsWith(Path.DirectorySeparatorChar.ToString())) { destinationFolder = destinationFolder + Path.DirectorySeparatorChar; }
                    destinationFolder = destinationFolder + CheckPathPart(doc.OrderHeader.Source) + Path.DirectorySeparatorChar;
                }else if (useSalesSubFolder && salesrepname.Trim().Length > 0)
                {
                    destinationFolder = destinationFolder.Trim();
                    if (!destinationFolder.EndsWith(Path.DirectorySeparatorChar.ToString())) { destinationFolder = destinationFolder + Path.DirectorySeparatorChar; }
                    destinationFolder = destinationFolder + CheckPathPart(salesrepname) + Path.DirectorySeparatorChar;
                }

                if (!Directory.Exists(destinationFolder))
                {
                    Directory.CreateDirectory(destinationFolder);
                }

                string fullpath = Path.Combine(destinationFolder, filename);

                // StreamWriter overwrites any existing file of the same name, and the using block
                // closes it even when Write throws.
                using (StreamWriter file = new System.IO.StreamWriter(fullpath))
                {
                    file.Write(doc.Payload);
                }

                orderProcessedMsg.MessageDefinitionCode = MessageDefinitionCode.InfoDownloadSuccess;
                orderProcessedMsg.Message = filename + " succesfully saved to " + destinationFolder + ".";
            }catch(Exception ex)
            {
                orderProcessedMsg.MessageDefinitionCode = MessageDefinitionCode.ErrorUnknown;
                orderProcessedMsg.Message = ex.Message;
            }
            processMessages.Add(orderProcessedMsg);
            return processMessages;
        }

        /// <summary>
        /// Rejects a name that Path.GetFileName would shorten, meaning it holds a directory or
        /// volume separator, and a non-empty name made only of spaces and dots. Examples: "a/b" and
        /// ".." throw, while null and "" pass through unchanged.
        /// </summary>
        private static string CheckPathPart(string name)
        {
            if (name == null) { return name; }
            if (name != Path.GetFileName(name) || (name.Length > 0 && name.Trim(' ', '.').Length == 0))
            {
                throw new ArgumentException("Invalid file or folder name: " + name);
            }
            return name;
        }
    }
}
