/*
 * Reads and writes a text file line by line as UTF-8 through the TextFile wrapper, while CSVHelper
 * only holds an ArrayList field. A caller calls OpenForRead or OpenForWrite first, then ReadLine
 * or WriteLine, then Close; the two open flags gate each call.
 */
using System.Text;
using System.IO;
using System.Collections;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    public class CSVHelper
    {
        public ArrayList user_header;
    }

    public class TextFile
    {
        private System.IO.FileInfo dataFile;
        private System.IO.StreamReader readStream;
        private System.IO.StreamWriter writeStream;

        private bool openForRead;
        private bool openForWrite;

        //constructor
        public TextFile(string fileName)
        {
            // An empty name leaves dataFile null, so either Open method then throws.
            if(fileName != "") //Is there a filename?
                this.dataFile = new System.IO.FileInfo(fileName);
        }

        //Open a file
        public void OpenForRead()
        {
            // The true argument lets a byte order mark in the file override UTF-8.
            this.readStream = new System.IO.StreamReader(this.dataFile.FullName, System.Text.Encoding.UTF8, true);
            this.openForRead = true;
        }

        public string ReadLine()
        {
            // Null comes back both before opening and at end of file.
            if (openForRead)
                return (this.readStream.ReadLine());
            else
                return null;
            
        }

        public void OpenForWrite()
        {
            // True makes the writer emit a UTF-8 byte order mark.
            UTF8Encoding utf8 = new UTF8Encoding(true);
            this.writeStream = new System.IO.StreamWriter(this.dataFile.FullName, false, utf8); //overwrite existing file or create new
            this.openForWrite = true;
        }

        //write a string
        public bool WriteLine(string line)
        {
            if (openForWrite)
            {
                this.writeStream.WriteLine(line);
                return true;
            }
            else
                return false;
        }

        //close file
        public void Close()
        {
            // Clearing each flag makes a repeated Close do nothing.
            if (openForRead == true)
            {
                this.openForRead = false;
                this.readStream.Close();
            }

            if (openForWrite == true)
            {
                this.openForWrite = false;
                this.writeStream.Flush();
                this.writeStream.Close();
            }
        }

    }
}
