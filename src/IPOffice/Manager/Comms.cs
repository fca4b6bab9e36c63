/*
 * Converts configuration records to and from delimited text files, one record per line.
 * TextFileReader opens its file when it is built. Each Read method pulls lines through
 * mSystem.NewItem and FromPartialDelimitedText into one of the public ArrayLists, and most of them
 * close the file when they finish. ReadUsers instead works in batches of 100 on a file that stays
 * open, and it clones user and extension records from binary template files kept in a fixed
 * folder. TextFileWriter opens its file for writing, writes one line per record with
 * ToPartialDelimitedText, and closes the file at the end of each Write method.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Holds every record parsed from one file until Dispose, which disposes the records and then
    /// nulls the lists, so callers must take what they need before disposing.
    /// </summary>
    public class TextFileReader : IDisposable
    {
        private TextFile txtFile;
        private bool disposed = false;

        /// <summary>
        /// Each list is filled by the matching Read method and is read directly by callers. The
        /// records in these lists are disposed by this reader's Dispose.
        /// </summary>
        public ArrayList shortCodes = new ArrayList();
        public ArrayList huntGroups = new ArrayList();
        public ArrayList directories = new ArrayList();
        public ArrayList users = new ArrayList();
        public ArrayList licenses = new ArrayList();
        public ArrayList accountCodes = new ArrayList();
        /// <summary>
        /// Gets one entry per user line whose extension template was used, and the entry can be
        /// null when that template file was not an extension record.
        /// </summary>
        public ArrayList extnRequired = new ArrayList();
        public ArrayList authorizationCodes = new ArrayList();
        /// <summary>
        /// Maps an extension string to an ArrayList of hunt group records. ReadUsers and Dispose
        /// both dispose the lists stored here.
        /// </summary>
        public Hashtable userHuntGroups = new Hashtable();

        private string delimiter = ",";
        
        /// <summary>
        /// The trailing backslash matters to IsInTemplateFolder: because of it, a sibling folder
        /// such as "template2" does not pass the prefix test.
        /// </summary>
        private string templatePath = MainForm._appData.WorkingDirectory + @"\manager_files\template\";


        public TextFileReader(string fileName, string Delimeter) 
        {
            delimiter = Delimeter;

            txtFile = new TextFile(fileName);

            // Open failures are swallowed, so construction succeeds even when the file could not
            // be opened.
            try
            {
                // Attempt to open the file.
                txtFile.OpenForRead();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Always returns true, because lines that fail to parse are dropped without an error.
        /// </summary>
        public bool ReadShortCodes(ManagedCfgSystem mSystem)
        {
            string line;
            //Read in a fake shortCode for the Incoming Calls shortcode string
            ManagedCfgShortCode aCfgShortCode = new ManagedCfgShortCode(mSystem, mSystem);				    // Create...
            // This record is set up through ManagedFeatures but never added to shortCodes.
            aCfgShortCode.ManagedFeatures();

            // Reading stops at end of file or at the first empty line, so lines after a blank line
            // are never read.
            while ((line = txtFile.ReadLine()) != null && line.Length > 0)
            {
                // A record is created before parsing, and if parsing throws it is simply not added
                // to the list.
                ManagedCfgShortCode sc = (ManagedCfgShortCode)mSystem.NewItem(ManagedRecord.ManagedRecordType.manTypeShortCode);    // Create...
                try
                {
                    //Update fields of item read from file
                    sc.FromPartialDelimitedText(line, delimiter);

                    //Add item to shortCodes ArrayList
                    shortCodes.Add(sc);
                }
                catch (Exception) 
                { }
            }
            txtFile.Close();
            return true;
        }

        public bool ReadHuntGroups(ManagedCfgSystem mSystem)
        {
            string line;

            while ((line = txtFile.ReadLine()) != null && line.Length > 0)
            {
                ManagedCfgHuntGroup hg = (ManagedCfgHuntGroup)mSystem.NewItem(ManagedRecord.ManagedRecordType.manTypeHuntGroup);    // Create...
                try
                {
                    //Update fields of item read from file
                    hg.FromPartialDelimitedText(line, delimiter);

                    //Add item to huntGroups ArrayList
                    huntGroups.Add(hg);
                }
                catch (Exception) 
                { }
            }
            
            txtFile.Close();
            return true;
        }

        /// <summary>
        /// Replaces rather than merges: the system's existing directories and any entries already
        /// in the list are cleared before reading.
        /// </summary>
        public bool ReadDirectories(ManagedCfgSystem mSystem)
        {
            //Clear previous existing directories
            mSystem.ClearDirectories(true);
            directories.Clear();

            string line;
            // For example, with a limit of 3 and five valid lines, the first three are kept and
            // the rest are parsed and then discarded.
            uint maxDirectoryEntries = mSystem.MaxPersistantDirEntries;

            while ((line = txtFile.ReadLine()) != null && line.Length > 0)
            {
                ManagedCfgDirectory dir = (ManagedCfgDirectory)mSystem.NewItem(ManagedRecord.ManagedRecordType.manTypeDirectory);    // Create...
                try
                {
                    //Update fields of item read from file
                    dir.FromPartialDelimitedText(line, delimiter);

                    //Only up to the maximum number of entries allowed
                    if (directories.Count < maxDirectoryEntries)
                    {
                        // Entries missing a name or number are skipped and do not count toward the
                        // limit.
                        if (!String.IsNullOrEmpty(dir.Name) && !String.IsNullOrEmpty(dir.Number))
                        {
                            //Add item if not blank
                            directories.Add(dir);
                        }
                    }
                }
                catch (Exception) 
                { }
            }

            txtFile.Close();
            return true;
        }

        /// <summary>
        /// Counts lines up to end of file or the first blank line. It leaves the file open, and any
        /// read error returns the count so far.
        /// </summary>
        public int CountUsers()
        {
            string line;
            int lineCount = 0;

            try
            {
                while ((line = txtFile.ReadLine()) != null && line.Length > 0)
                {
                    lineCount += 1; 
                }

            }
            catch (Exception)  { }

            return lineCount;
        }

        /// <summary>
        /// Imports at most 100 user lines per call and returns the running total, which the caller
        /// passes back as startCount for the next batch. For example, startCount 200 reads up to
        /// the next 100 lines and returns 300, or less if the file ends first. The users and
        /// extnRequired lists hold only the current batch.
        /// </summary>
        public int ReadUsers(ManagedCfgSystem mSystem, int startCount)
        {
            MainForm.Instance.Cursor = Cursors.WaitCursor;

            string line;

            //Need to use a new hashtable otherwise output file can cause 
            //threading issues and memory leaks
            Hashtable templateFiles = new Hashtable();
            // Template streams are cached per path, so many lines naming the same template share
            // one open stream; every cached stream is closed in the finally block.
            Hashtable templateExtnFiles = new Hashtable();

            users.Clear();  //Initialise 
            extnRequired.Clear();

            int importedCount = startCount;

            try
            {
                //Read 100 users at a time
                while (importedCount < (startCount + 100) && (line = txtFile.ReadLine()) != null && line.Length > 0)
                {
                    importedCount++;

                    ManagedCfgUser user = null;
                    ManagedCfgExtn extn = null;

                    // Layout used below: index 1 is the extension number, index 8 is the user
                    // template file name and index 9 is the extension template file name.
                    string[] splitLine = line.Split(new string[] { delimiter }, StringSplitOptions.None);
                    bool isFiles = false;

                    //Only factory template should have 10 fields in .csv
                    if (splitLine.Length == 10)
                    {
                        // File names are appended to the template folder path, so
                        // IsInTemplateFolder must confirm that the result did not resolve outside
                        // it, for example through "..\".
                        string templateFile = templatePath + splitLine[8];
                        string templateExtnFile = templatePath + splitLine[9];


                        //Check template file fields are populated
                        if (!String.IsNullOrEmpty(splitLine[8]))
                        {
                            //Now check if files exist
                            if (IsInTemplateFolder(templateFile) && File.Exists(templateFile))
                            {
                                // isFiles stays true even when the template turns out not to be a
                                // user record, and it is passed on to
                                // FromPartialDelimitedText_ForImport.
                                isFiles = true;
                                Stream inStream;

                                //Get template xml and overwrite any read from config
                                inStream = File.OpenRead(templateFile);	    // Stream content

                                //Only import 4 paired template .bin files to different object
                                //On export restore the original, unmodified template .bin files for a correct 'restore' 
                                //otherwise will have a random subset of users saved in templates
                                ManagedRecord.ManagedRecordType type = ManagedRecord.TypeFromStream(inStream, true);
                                // This stream is opened only to read the record type and is closed
                                // at once. The record itself is read from the cached stream below.
                                inStream.Close();

                                //Just import all the paired users
                                if (type == ManagedRecord.ManagedRecordType.manTypeUser)
                                {
                                    if (templateFiles.ContainsKey(templateFile))
                                    {
                                        inStream = templateFiles[templateFile] as Stream;
                                    }
                                    else
                                    {
                                        inStream = File.OpenRead(templateFile);
                                        templateFiles.Add(templateFile, inStream);
                                    }

                                    //Ensure the stream is from the start or will crash...
                                    inStream.Position = 0; 
                                    // If the file is not a user template, user stays null here and
                                    // a blank user is created further down.
                                    user = (ManagedCfgUser)MainForm.Instance.StandardView.ManagedRecordFromStreamTemplate(mSystem, inStream);
                                }
                            }
                            else
                            {
                                // A named template that is missing or outside the folder falls
                                // back to a new blank user.
                                user = (ManagedCfgUser)mSystem.NewItem(ManagedRecord.ManagedRecordType.manTypeUser);    // Create...
                            }
                        }

                        //Now check extn template file fields are populated
                        if(!String.IsNullOrEmpty(splitLine[9]) && IsInTemplateFolder(templateExtnFile) && File.Exists(templateExtnFile))
                        {
                            //Only add if not already present and is a template
                            ManagedCfgExtn findExtn = MainForm.Instance.StandardView.CurrentSystem().GetExtnRecordByExtn(splitLine[1]);

                            // An extension template is applied only when the current system has no
                            // extension record with this number yet.
                            if(findExtn == null)
                            {
                                Stream inStream;

                                //Get template xml and overwrite any read from config
                                inStream = File.OpenRead(templateExtnFile);	    // Stream content

                                //Only import 4 paired template .bin files to different object
                                //On export restore the original, unmodified template .bin files for a correct 'restore' 
                                //otherwise will have a random subset of users saved in templates
                                ManagedRecord.ManagedRecordType type = ManagedRecord.TypeFromStream(inStream, true);
                                inStream.Close();


                                //Just import all the paired users
                                if (type == ManagedRecord.ManagedRecordType.manTypeExtn)
                                {
                                    if (templateExtnFiles.ContainsKey(templateExtnFile))
                                    {
                                        inStream = templateExtnFiles[templateExtnFile] as Stream;
                                    }
                                    else
                                    {
                                        inStream = File.OpenRead(templateExtnFile);
                                        templateExtnFiles.Add(templateExtnFile, inStream);
                                    }

                                    //Ensure the stream is from the start or will crash...
                                    inStream.Position = 0; 
                                    
                                    extn = (ManagedCfgExtn)MainForm.Instance.StandardView.ManagedRecordFromStreamTemplate(mSystem, inStream);

                                    // The cloned extension takes its number from the line, not
                                    // from the template.
                                    extn.Extn = splitLine[1];
                                }

                                // This runs whether or not the type check passed, so consumers of
                                // extnRequired must handle null entries.
                                extnRequired.Add(extn);
                            }
                        }

                    }
                    else
                    {
                        // Lines without exactly 10 fields never use templates and always get a
                        // blank user.
                        user = (ManagedCfgUser)mSystem.NewItem(ManagedRecord.ManagedRecordType.manTypeUser);    // Create...
                    }
                    


                    //Create blank users
                    if (user == null)
                    {
                        // This also covers lines whose template field 8 was empty, or whose
                        // template file held a different record type.
                        user = (ManagedCfgUser)mSystem.NewItem(ManagedRecord.ManagedRecordType.manTypeUser);    // Create...
                    }


                    //Finally, update fields of item read from file
                    user.FromPartialDelimitedText_ForImport(line, delimiter, isFiles);

                    //Remove(Dispose()) any existing user hunt groups
                    foreach (ManagedCfgUser userItem in users)
                    {
                        // Compares the new user only with earlier users of this batch, since the
                        // current user is not yet in the list. Any hunt groups stored under a
                        // repeated extension are disposed and their key removed.
                        if (userItem.Extn == user.Extn)
                        {
                            ArrayList existingList = (ArrayList)userHuntGroups[userItem.Extn];

                            if (existingList != null)
                            {
                                foreach (ManagedCfgHuntGroup hg in existingList)
                                {
                                    hg.Dispose();
                                }

                                existingList.Clear();
                                userHuntGroups.Remove(userItem.Extn);
                            }
                        }
                    }

                    ArrayList alSourceNos = new ArrayList();
                    // The source numbers are replaced by a single entry, for example extension 201
                    // gives "V201".
                    alSourceNos.Add("V" + user.Extn);

                    user.SourceNumbers = alSourceNos;

                    //Add to any existing users
                    users.Add(user);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                //Don't forget to close template streams
                foreach (Stream fileStream in templateFiles.Values)
                {
                    fileStream.Close();
                }

                foreach (Stream fileStream in templateExtnFiles.Values)
                {
                    fileStream.Close();
                }

                templateFiles.Clear();
                templateExtnFiles.Clear();

                templateFiles = null;
                templateExtnFiles = null;
            }

            return importedCount;
        }

        /// <summary>
        /// Returns true only when the fully resolved path starts with the resolved template folder,
        /// ignoring case. Paths that GetFullPath rejects count as outside.
        /// </summary>
        private bool IsInTemplateFolder(string path)
        {
            try
            {
                string baseDir = Path.GetFullPath(templatePath);
                string fullPath = Path.GetFullPath(path);
                return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool ReadLicenses(ManagedCfgSystem mSystem)
        {
            string line;
            // lineCount only advances in the else branch, so the header test applies only until
            // the first data line has been handled.
            int lineCount = 1;

            while ((line = txtFile.ReadLine()) != null && line.Length > 0)
            {
                //Ignore 1st line in CSV
                if (lineCount == 1 && line.IndexOf("LICENCE OPTION,LICENCE KEY,") != -1)
                {
                    //Do nothing
                }
                else
                {
                    ManagedCfgLicence license = (ManagedCfgLicence)mSystem.NewItem(ManagedRecord.ManagedRecordType.manTypeLicence);    // Create...
                    try
                    {
                        //Update fields of item read from file
                        license.FromPartialDelimitedText(line, delimiter);

                        //Add item to licenses ArrayList
                        licenses.Add(license);
                    }
                    catch (Exception) 
                    { }

                    lineCount += 1;
                }
            }

            txtFile.Close();
            return true;
        }

        public bool ReadAccountCodes(ManagedCfgSystem mSystem)
        {
            string line;

            while ((line = txtFile.ReadLine()) != null && line.Length > 0)
            {
                ManagedCfgAccountCode accCode = (ManagedCfgAccountCode)mSystem.NewItem(ManagedRecord.ManagedRecordType.manTypeAccountCode);    // Create...
                try
                {
                    //Update fields of item read from file
                    accCode.FromPartialDelimitedText(line, delimiter);

                    //Add item to accountCodes ArrayList
                    accountCodes.Add(accCode);
                }
                catch (Exception) 
                { }
            }

            txtFile.Close();
            return true;
        }

        public bool ReadAuthorizationCodes(ManagedCfgSystem mSystem)
        {
            string line;

            // Unlike the other readers, blank lines do not stop this loop. They are passed to
            // parsing like any other line, and reading goes on to end of file.
            while ((line = txtFile.ReadLine()) != null)
            {
                ManagedCfgAuthorizationCode aCode = (ManagedCfgAuthorizationCode)mSystem.NewItem(ManagedRecord.ManagedRecordType.manTypeAuthorizationCode);    // Create...
                try
                {
                    //Update fields of item read from file
                    aCode.FromPartialDelimitedText(line, delimiter);

                    //Add item to authorizationCodes ArrayList
                    authorizationCodes.Add(aCode);
                }
                catch (Exception) 
                { }
            }

            txtFile.Close();
            return true;
        }

        /// <summary>
        /// Counts lines up to end of file or the first blank line, then closes the file, unlike
        /// CountUsers.
        /// </summary>
        public int NumberOfLines()
        {
            string line;
            int count = 0;

            while ((line = txtFile.ReadLine()) != null && line.Length > 0)
            {
                count++;
            }

            txtFile.Close();
            return count;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the explicit Dispose call disposes records. A call from the finalizer just sets the
        /// flag, because the records may already have been finalized.
        /// </summary>
        private void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called. 
            if (!this.disposed) 
            {
                // If disposing equals true, dispose all managed resources. 
                if (disposing) 
                {
                    //Clear MANAGED objects
                    foreach (ManagedCfgShortCode msc in shortCodes)
                    {
                        msc.Dispose();
                    }
                    shortCodes.Clear();

                    foreach (ManagedCfgHuntGroup mhg in huntGroups)
                    {
                        mhg.Dispose();
                    }
                    huntGroups.Clear();

                    foreach (ManagedCfgDirectory md in directories)
                    {
                        md.Dispose();
                    }
                    directories.Clear();

                    foreach (ManagedCfgUser mu in users)
                    {
                        mu.Dispose();
                    }
                    users.Clear();

                    foreach (ManagedCfgLicence ml in licenses)
                    {
                        ml.Dispose();
                    }
                    licenses.Clear();

                    foreach (ManagedCfgAccountCode mac in accountCodes)
                    {
                        mac.Dispose();
                    }
                    accountCodes.Clear();

                    foreach (ManagedCfgAuthorizationCode maCode in authorizationCodes)
                    {
                        maCode.Dispose();
                    }
                    authorizationCodes.Clear();

                    //Done last as multiple entries re arraylists
                    foreach (string extn in userHuntGroups.Keys)
                    {
                        ArrayList maHgList = (ArrayList)userHuntGroups[extn];

                        foreach (ManagedCfgHuntGroup uhg in maHgList)
                        {
                            uhg.Dispose();
                        }
                        maHgList.Clear();
                    }
                    userHuntGroups.Clear();
                    


                    //Clear ARRAYS objects
                    shortCodes = null;
                    huntGroups = null;
                    directories = null;
                    users = null;
                    licenses = null;
                    accountCodes = null;
                    authorizationCodes = null;
                    userHuntGroups = null;
                }
            }
             disposed = true;       
        }

        ~TextFileReader()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Each Write method closes the file when it finishes, so one writer produces the output of a
    /// single Write call.
    /// </summary>
    public class TextFileWriter
    {
        private TextFile txtFile;
        private string delimiter = ",";

        public TextFileWriter(string fileName, string Delimeter) 
        {
            delimiter = Delimeter;

            txtFile = new TextFile(fileName);

            try
            {
                // Attempt to open the file.
                txtFile.OpenForWrite();
            }
            catch (UnauthorizedAccessException) { throw; }
            catch
            { }
        }

        public void WriteShortCodes(ArrayList shortCodes)
        {
            foreach (ManagedCfgShortCode sc in shortCodes)
            {
                txtFile.WriteLine(sc.ToPartialDelimitedText(delimiter));
            }

            txtFile.Close();
        }

        public void WriteHuntGroups(ArrayList huntGroups)
        {

            foreach (ManagedCfgHuntGroup hg in huntGroups)
            {
                txtFile.WriteLine(hg.ToPartialDelimitedText(delimiter));
            }

            txtFile.Close();
        }

        public void WriteDirectory(ArrayList directories)
        {
            foreach (ManagedCfgDirectory dir in directories)
            {
                txtFile.WriteLine(dir.ToPartialDelimitedText(delimiter));
            }

            txtFile.Close();
        }

        public void WriteUsers(ArrayList users)
        {
            foreach (ManagedCfgUser user in users)
            {
                // Writes with ToPartialDelimitedText, not the import-specific parser used by
                // ReadUsers, so the written layout need not match the 10-field import format.
                txtFile.WriteLine(user.ToPartialDelimitedText(delimiter));
            }

            txtFile.Close();
        }

        public void WriteLicenses(ArrayList licenses)
        {
            foreach (ManagedCfgLicence license in licenses)
            {
                // Skips licences with an empty key, mapped licences and virtual licences, so only
                // keys that can be entered again are exported.
                if (license.LicenceKey.Length != 0 && !license.IsMappedLicence && !license.IsVirtual())
                {
                    txtFile.WriteLine(license.ToPartialDelimitedText(delimiter));
                }
            }
            txtFile.Close();
        }

        public void WriteAccountCodes(ArrayList accountCodes)
        {
            foreach (ManagedCfgAccountCode accCode in accountCodes)
            {
                txtFile.WriteLine(accCode.ToPartialDelimitedText(delimiter));
            }

            txtFile.Close();
        }


        public void WriteAuthorizationCodes(ArrayList authorizationCodes)
        {
            foreach (ManagedCfgAuthorizationCode aCode in authorizationCodes)
            {
                txtFile.WriteLine(aCode.ToPartialDelimitedText(delimiter));
            }

            txtFile.Close();
        }
    }
}
