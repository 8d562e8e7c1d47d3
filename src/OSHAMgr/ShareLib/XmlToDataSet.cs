using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;

namespace OSHAMgr.ShareLib
{
    /// <summary>
    /// Save lets exceptions reach the caller, while Load and SaveXml report them in a message box
    /// and return.
    /// </summary>
    public class XmlToDataSet
    {
        /// <summary>
        /// Saves the Dataset in a correct path.
        /// </summary>
        public void Save(DataSet pOSHASet, string pstrSelectedFile)
        {
            // Check if user has selected a file
            if (pstrSelectedFile.Length > 0)
            {
                // If a file exists, delete it
                if (File.Exists(pstrSelectedFile))
                {
                    // The old file is removed before the new one is opened, so if opening or
                    // writing fails the previous save is already lost.
                    File.Delete(pstrSelectedFile);
                }

                // Create a file stream
                FileStream fs = new FileStream(pstrSelectedFile, FileMode.Create, FileAccess.Write);

                // Create the CompressionMode.Compress style DeflateStream
                DeflateStream compStream = new DeflateStream(fs, CompressionMode.Compress, false);

                try
                {
                    // Write the schema as well as the data
                    pOSHASet.WriteXml(compStream, XmlWriteMode.WriteSchema);
                }
                finally
                {
                    // Close and clean up the compression stream
                    compStream.Close();

                    // Close and clean up the RawStream
                    fs.Close();
                }
            }
        }


        /// <summary>
        /// Load a dataSet from a saved xmlFile.
        /// </summary>
        public DataSet Load(string filePath)
        {
            DataSet dataSet = null;
            try
            {

                dataSet = new DataSet();

                // On failure the caller still gets this DataSet, empty or partly filled, never
                // null, so callers cannot tell failure from an empty file.
                // Save and SaveXml write Deflate-compressed XML, so it is read back through a
                // DeflateStream.
                using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                using (DeflateStream decompStream = new DeflateStream(fs, CompressionMode.Decompress))
                {
                    dataSet.ReadXml(decompStream);
                }
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.ToString(), ConstantValue.C_AppTitle);
            }
            return dataSet;
        }

        public void SaveXml(DataSet pOSHASet, string fileName)
        {
            FileStream fs = null;
            try
            {
                if (fileName.Length > 0)
                {
                    // Create a file stream
                    fs = new FileStream(fileName, FileMode.Create, FileAccess.Write);

                    // Create the CompressionMode.Compress style DeflateStream
                    DeflateStream compStream = new DeflateStream(fs, CompressionMode.Compress, false);

                    // Write the schema as well as the data
                    pOSHASet.WriteXml(compStream, XmlWriteMode.WriteSchema);

                    // Close and clean up the compression stream
                    compStream.Close();

                    // Close and clean up the RawStream
                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                if (fs != null)
                    fs.Close();

                MessageBox.Show(ex.ToString(), ConstantValue.C_AppTitle);
            }
            finally
            {
                // Closing an already closed FileStream again has no effect, so this is harmless
                // after the close in the catch.
                if (fs != null)
                    fs.Close();
            }
        }
    }
}
