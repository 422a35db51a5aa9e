/*
 * Checks XML syntax for COM callers by reading a file or string to the end with XmlReader. An
 * empty string means no error was found; otherwise the first exception's message is returned.
 */
using System;
using System.Xml;
using System.IO;
using System.Runtime.InteropServices;

namespace ixbetra
{
    /// <summary>
    /// COM clients bind to this fixed GUID, so it should stay the same.
    /// </summary>
    [Guid("F000001F-F155-F266-F377-000000000101")]
    public interface IHwH3Interface
    {
        string Version();
        string XmlFileSyntaxCheck(string fileName);
        string XmlStringSyntaxCheck(string xmlString);
    }

    /// <summary>
    /// ClassInterfaceType.None exposes only IHwH3Interface to COM, and the ProgId lets clients
    /// create the class by name.
    /// </summary>
    [Guid("F000001F-F155-F266-F377-000000000102")]
    [ProgId("IxbeTra")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SytanexH3Class : IHwH3Interface
    {
        public string Version()
        {
            return "1.0.0.2";
        }

        public string XmlFileSyntaxCheck(string fileName)
        {
            XmlReader reader = null;
            String returnValue = "";

            try
            {
                reader = XmlReader.Create(fileName);

                // Create alone does not parse the content, so only reading to the end reports
                // errors anywhere in the file.
                while (reader.Read())
                {
                    // do nothing, just read the reader
                }
            }
            catch (Exception exception)
            {
                // Creation failures, such as a missing file, also end up here as message text.
                returnValue = exception.Message;
            }
            finally
            {
                if (reader != null)
                    reader.Close(); // close input file...
            }

            return returnValue;
        }

        public string XmlStringSyntaxCheck(string xmlString)
        {
            String returnValue = "";

            // Unlike the file version, creation is outside the try, so an exception here, such as
            // from a null xmlString, reaches the caller.
            using (XmlReader reader = XmlReader.Create(new StringReader(xmlString)))
            {
                try
                {
                    while (reader.Read())
                    {
                        // do nothing, just read the reader
                    }
                }
                catch (Exception exception)
                {
                    returnValue = exception.Message;
                }
            }

            return returnValue;
        }
    }
}
