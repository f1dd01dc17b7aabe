/*
 * Keeps a player's scores, trophy values and two names in the application's isolated user store,
 * with one small file per value. Game code sets a public field and calls its save method, or calls
 * a load method and then reads the field; only Delete touches more than one file. Each integer is
 * stored as the four bytes BitConverter gives for it, and each name as a BinaryWriter string, so a
 * file can only be read back by its paired load method. When a file is missing, a load leaves its
 * field at whatever it already holds.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;


namespace WindowsGame4
{
    public class SaveGame
    {
        /// <summary>
        /// Integer values written raw by the trophy save methods; they start at 0 and stay 0 until
        /// a trophy load finds its file.
        /// </summary>
        public int Trophy1Unlocked;
        public int Trophy2Unlocked;
        public int Trophy3Unlocked;
        public int Trophy4Unlocked;


        /// <summary>
        /// Start values used until a load finds a file; each of the five is saved and loaded on its
        /// own, so loading one slot leaves the other four as they are.
        /// </summary>
        public int highScore = 500;
        public int highScore2 = 500;
        public int highScore3 = 500;
        public int highScore4 = 500;
        public int highScore5 = 500;


        /// <summary>
        /// A second set of five scores with the same start value of 500, kept in files separate
        /// from the first set.
        /// </summary>
        public int TempushighScore = 500;
        public int TempushighScore2 = 500;
        public int TempushighScore3 = 500;
        public int TempushighScore4 = 500;
        public int TempushighScore5 = 500;


        /// <summary>
        /// Start names kept until LoadNameArcade or LoadNameBlack finds a saved file.
        /// </summary>
        public string HighNameArcade = "Sam";
        public string HighNameBlack = "Max";


        /// <summary>
        /// File names inside the isolated store; as public fields read at each call, changing one
        /// before a save or load moves just that value to another file.
        /// </summary>
        public string ARCADENAME = "Name.Save";
        public string BLACKNAME = "Name2.Save";


        public string High1File = "Pester.Save";
        public string High2File = "Pester2.Save"; 	
        public string High3File = "Pester3.Save"; 
        public string High4File = "Pester4.Save"; 	
        public string High5File = "Pester5.Save"; 
	

        public string TempusHigh1File = "TempusPester.Save";  
        public string TempusHigh2File = "TempusPester2.Save";  
        public string TempusHigh3File = "TempusPester3.Save";  
        public string TempusHigh4File = "TempusPester4.Save";  
        public string TempusHigh5File = "TempusPester5.Save";  
        public string TROPHY1FILENAME = "Trophy.Save";
        public string TROPHY2FILENAME = "Trophy2.Save";
        public string TROPHY3FILENAME = "Trophy3.Save";
        public string TROPHY4FILENAME = "Trophy4.Save";


        //	DELETE

        public void Delete()
        {
            // Removes the score and trophy files but leaves the fields in memory as they were, so
            // a later save writes the old values into new files unless the caller resets them
            // first.
            using (var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication())
            {
                // A file that was never written is passed over, so it does not stop the
                // deletions after it.
                try
                {
                    // The two name files are never removed by this method.
                    if (storage.FileExists(High1File)) storage.DeleteFile(High1File);
                    // The empty catch below swallows any exception, so one failed deletion skips
                    // every file after it in this list and Delete still returns normally.
                    if (storage.FileExists(High2File)) storage.DeleteFile(High2File);
                    if (storage.FileExists(High3File)) storage.DeleteFile(High3File);
                    if (storage.FileExists(High4File)) storage.DeleteFile(High4File);
                    if (storage.FileExists(High5File)) storage.DeleteFile(High5File);
                    if (storage.FileExists(TempusHigh1File)) storage.DeleteFile(TempusHigh1File);
                    if (storage.FileExists(TempusHigh2File)) storage.DeleteFile(TempusHigh2File);
                    if (storage.FileExists(TempusHigh3File)) storage.DeleteFile(TempusHigh3File);
                    if (storage.FileExists(TempusHigh4File)) storage.DeleteFile(TempusHigh4File);
                    if (storage.FileExists(TempusHigh5File)) storage.DeleteFile(TempusHigh5File);
                    if (storage.FileExists(TROPHY1FILENAME)) storage.DeleteFile(TROPHY1FILENAME);
                    if (storage.FileExists(TROPHY2FILENAME)) storage.DeleteFile(TROPHY2FILENAME);
                    if (storage.FileExists(TROPHY3FILENAME)) storage.DeleteFile(TROPHY3FILENAME);
                    if (storage.FileExists(TROPHY4FILENAME)) storage.DeleteFile(TROPHY4FILENAME);
                }
                catch { }
            }
        }


        //	ARCADE SAVE/LOAD

        public void Save()
        {
            // CreateFile replaces any earlier file, so only the latest value is kept; the stream's
            // using block ends before the method does, so the file is closed before the store is
            // disposed.
            using var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication();
            System.IO.IsolatedStorage.IsolatedStorageFileStream file = null;
            using (file = storage.CreateFile(High1File))
            {
                if (file != null)
                {
                    // GetBytes gives four bytes in the machine's byte order; for example 500 is
                    // 0x1F4, stored on a little-endian machine as F4 01 00 00.
                    byte[] bytes = BitConverter.GetBytes(highScore);
                    file.Write(bytes, 0, bytes.Length);
                }
            }
        }
        public void Load()
        {
            // When the file does not exist, highScore keeps its current value, which is 500 on a
            // new instance.
            using (var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication())
            if (storage.FileExists(High1File))
            {
            using (IsolatedStorageFileStream file = storage.OpenFile(High1File, FileMode.Open))
                if(file != null)
                {
                    // The buffer starts as zeros and readBytes > 0 only rules out an empty file,
                    // so a file shorter than four bytes still gives a value, with the unread bytes
                    // taken as zero.
                    byte[] bytes = new byte[sizeof(int)];
                    int readBytes = file.Read(bytes, 0, sizeof(int));
                    if (readBytes > 0)
                    {
                        // Reads the bytes in the same machine byte order Save used, so F4 01 00 00
                        // becomes 500 again.
                        highScore = BitConverter.ToInt32(bytes, 0);
                    }
                }
            }
        }
        /// <summary>
        /// Same four-byte layout as Save, for highScore2 in its own file; the five slots are never
        /// written together, so the caller must save each slot it changes.
        /// </summary>
        public void Save2()
        {
            using var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication();
            System.IO.IsolatedStorage.IsolatedStorageFileStream file = null;
            using (file = storage.CreateFile(High2File))
            {
                if (file != null)
                {
                    byte[] bytes = BitConverter.GetBytes(highScore2);
                    file.Write(bytes, 0, bytes.Length);
                }
            }
        }
        /// <summary>
        /// Works like Load: reads at most four bytes and leaves highScore2 unchanged when its file
        /// is missing.
        /// </summary>
        public void Load2()
        {
            using (var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication())
                if (storage.FileExists(High2File))
                {
                    using (IsolatedStorageFileStream file = storage.OpenFile(High2File, FileMode.Open))
                        if (file != null)
                        {
                            byte[] bytes = new byte[sizeof(int)];
                            int readBytes = file.Read(bytes, 0, sizeof(int));
                            if (readBytes > 0)
                            {
                                highScore2 = BitConverter.ToInt32(bytes, 0);
                            }
                        }
                }
        }

        /// <summary>
        /// Writes highScore3 in the same four-byte layout, replacing that slot's earlier file.
        /// </summary>
        public void Save3()
        {
            using var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication();
            System.IO.IsolatedStorage.IsolatedStorageFileStream file = null;
            using (file = storage.CreateFile(High3File))
            {
                if (file != null)
                {
                    byte[] bytes = BitConverter.GetBytes(highScore3);
                    file.Write(bytes, 0, bytes.Length);
                }
            }
        }
        /// <summary>
        /// Reads back what Save3 wrote; a missing file leaves highScore3 unchanged.
        /// </summary>
        public void Load3()
        {
            using (var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication())
                if (storage.FileExists(High3File))
                {
                    using (IsolatedStorageFileStream file = storage.OpenFile(High3File, FileMode.Open))
                        if (file != null)
                        {
                            byte[] bytes = new byte[sizeof(int)];
                            int readBytes = file.Read(bytes, 0, sizeof(int));
                            if (readBytes > 0)
                            {
                                highScore3 = BitConverter.ToInt32(bytes, 0);
                            }
                        }
                }
        }

        /// <summary>
        /// Writes highScore4 in the same four-byte layout, replacing that slot's earlier file.
        /// </summary>
        public void Save4()
        {
            using var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication();
            System.IO.IsolatedStorage.IsolatedStorageFileStream file = null;
            using (file = storage.CreateFile(High4File))
            {
                if (file != null)
                {
                    byte[] bytes = BitConverter.GetBytes(highScore4);
                    file.Write(bytes, 0, bytes.Length);
                }
            }
        }
        /// <summary>
        /// Reads back what Save4 wrote; a missing file leaves highScore4 unchanged.
        /// </summary>
        public void Load4()
        {
            using (var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication())
                if (storage.FileExists(High4File))
                {
                    using (IsolatedStorageFileStream file = storage.OpenFile(High4File, FileMode.Open))
                        if (file != null)
                        {
                            byte[] bytes = new byte[sizeof(int)];
                            int readBytes = file.Read(bytes, 0, sizeof(int));
                            if (readBytes > 0)
                            {
                                highScore4 = BitConverter.ToInt32(bytes, 0);
                            }
                        }
                }
        }

        /// <summary>
        /// Writes highScore5 in the same four-byte layout, replacing that slot's earlier file.
        /// </summary>
        public void Save5()
        {
            using var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication();
            System.IO.IsolatedStorage.IsolatedStorageFileStream file = null;
            using (file = storage.CreateFile(High5File))
            {
                if (file != null)
                {
                    byte[] bytes = BitConverter.GetBytes(highScore5);
                    file.Write(bytes, 0, bytes.Length);
                }
            }
        }
        /// <summary>
        /// Reads back what Save5 wrote; a missing file leaves highScore5 unchanged.
        /// </summary>
        public void Load5()
        {
            using (var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication())
                if (storage.FileExists(High5File))
                {
                    using (IsolatedStorageFileStream file = storage.OpenFile(High5File, FileMode.Open))
                        if (file != null)
                        {
                            byte[] bytes = new byte[sizeof(int)];
                            int readBytes = file.Read(bytes, 0, sizeof(int));
                            if (readBytes > 0)
                            {
                                highScore5 = BitConverter.ToInt32(bytes, 0);
                            }
                        }
                }
        }
        //	TEMPUS SAVE/LOAD

        public void TempusSave()
        {
            // The Tempus set uses the same four-byte layout as the first score set but its own
            // file names, so saving one set never overwrites the other.
            using var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication();
            System.IO.IsolatedStorage.IsolatedStorageFileStream file = null;
            using (file = storage.CreateFile(TempusHigh1File))
            {
                if (file != null)
                {
                    byte[] bytes = BitConverter.GetBytes(TempushighScore);
                    file.Write(bytes, 0, bytes.Length);
                }
            }
        }
        /// <summary>
        /// Reads back what TempusSave wrote; when the file is missing, TempushighScore keeps its
        /// value, 500 on a new instance.
        /// </summary>
        public void TempusLoad()
        {
            using (var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication())
                if (storage.FileExists(TempusHigh1File))
                {
                    using (IsolatedStorageFileStream file = storage.OpenFile(TempusHigh1File, FileMode.Open))
                        if (file != null)
                        {
                            byte[] bytes = new byte[sizeof(int)];
                            int readBytes = file.Read(bytes, 0, sizeof(int));
                            if (readBytes > 0)
                            {
                                TempushighScore = BitConverter.ToInt32(bytes, 0);
                            }
                        }
                }
        }
        /// <summary>
        /// Writes TempushighScore2 as four bytes, replacing any earlier file for that slot.
        /// </summary>
        public void TempusSave2()
        {
            using var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication();
            System.IO.IsolatedStorage.IsolatedStorageFileStream file = null;
            using (file = storage.CreateFile(TempusHigh2File))
            {
                if (file != null)
                {
                    byte[] bytes = BitConverter.GetBytes(TempushighScore2);
                    file.Write(bytes, 0, bytes.Length);
                }
            }
        }
        /// <summary>
        /// Reads back what TempusSave2 wrote; a missing file leaves TempushighScore2 unchanged.
        /// </summary>
        public void TempusLoad2()
        {
            using (var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication())
                if (storage.FileExists(TempusHigh2File))
                {
                    using (IsolatedStorageFileStream file = storage.OpenFile(TempusHigh2File, FileMode.Open))
                        if (file != null)
                        {
                            byte[] bytes = new byte[sizeof(int)];
                            int readBytes = file.Read(bytes, 0, sizeof(int));
                            if (readBytes > 0)
                            {
                                TempushighScore2 = BitConverter.ToInt32(bytes, 0);
                            }
                        }
                }
        }

        /// <summary>
        /// Writes TempushighScore3 as four bytes, replacing any earlier file for that slot.
        /// </summary>
        public void TempusSave3()
        {
            using var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication();
            System.IO.IsolatedStorage.IsolatedStorageFileStream file = null;
            using (file = storage.CreateFile(TempusHigh3File))
            {
                if (file != null)
                {
                    byte[] bytes = BitConverter.GetBytes(TempushighScore3);
                    file.Write(bytes, 0, bytes.Length);
                }
            }
        }
        /// <summary>
        /// Reads back what TempusSave3 wrote; a missing file leaves TempushighScore3 unchanged.
        /// </summary>
        public void TempusLoad3()
        {
            using (var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication())
                if (storage.FileExists(TempusHigh3File))
                {
                    using (IsolatedStorageFileStream file = storage.OpenFile(TempusHigh3File, FileMode.Open))
                        if (file != null)
                        {
                            byte[] bytes = new byte[sizeof(int)];
                            int readBytes = file.Read(bytes, 0, sizeof(int));
                            if (readBytes > 0)
                            {
                                TempushighScore3 = BitConverter.ToInt32(bytes, 0);
                            }
                        }
                }
        }

        /// <summary>
        /// Writes TempushighScore4 as four bytes, replacing any earlier file for that slot.
        /// </summary>
        public void TempusSave4()
        {
            using var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication();
            System.IO.IsolatedStorage.IsolatedStorageFileStream file = null;
            using (file = storage.CreateFile(TempusHigh4File))
            {
                if (file != null)
                {
                    byte[] bytes = BitConverter.GetBytes(TempushighScore4);
                    file.Write(bytes, 0, bytes.Length);
                }
            }
        }
        /// <summary>
        /// Reads back what TempusSave4 wrote; a missing file leaves TempushighScore4 unchanged.
        /// </summary>
        public void TempusLoad4()
        {
            using (var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication())
                if (storage.FileExists(TempusHigh4File))
                {
                    using (IsolatedStorageFileStream file = storage.OpenFile(TempusHigh4File, FileMode.Open))
                        if (file != null)
                        {
                            byte[] bytes = new byte[sizeof(int)];
                            int readBytes = file.Read(bytes, 0, sizeof(int));
                            if (readBytes > 0)
                            {
                                TempushighScore4 = BitConverter.ToInt32(bytes, 0);
                            }
                        }
                }
        }

        /// <summary>
        /// Writes TempushighScore5 as four bytes, replacing any earlier file for that slot.
        /// </summary>
        public void TempusSave5()
        {
            using var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication();
            System.IO.IsolatedStorage.IsolatedStorageFileStream file = null;
            using (file = storage.CreateFile(TempusHigh5File))
            {
                if (file != null)
                {
                    byte[] bytes = BitConverter.GetBytes(TempushighScore5);
                    file.Write(bytes, 0, bytes.Length);
                }
            }
        }
        /// <summary>
        /// Reads back what TempusSave5 wrote; a missing file leaves TempushighScore5 unchanged.
        /// </summary>
        public void TempusLoad5()
        {
            using (var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication())
                if (storage.FileExists(TempusHigh5File))
                {
                    using (IsolatedStorageFileStream file = storage.OpenFile(TempusHigh5File, FileMode.Open))
                        if (file != null)
                        {
                            byte[] bytes = new byte[sizeof(int)];
                            int readBytes = file.Read(bytes, 0, sizeof(int));
                            if (readBytes > 0)
                            {
                                TempushighScore5 = BitConverter.ToInt32(bytes, 0);
                            }
                        }
                }
        }
        //	TROPHY TIMES

        public void Trophy1Save()
        {
            // Stores whatever integer Trophy1Unlocked holds, not only 0 or 1, in the same
            // four-byte layout as the scores.
            using var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication();
            System.IO.IsolatedStorage.IsolatedStorageFileStream file = null;
            using (file = storage.CreateFile(TROPHY1FILENAME))
            {
                if(file !=null)
                {
                    byte[] bytes = BitConverter.GetBytes(Trophy1Unlocked);
                    file.Write(bytes, 0, bytes.Length);
                }
            }
        }
        /// <summary>
        /// When no file exists, Trophy1Unlocked keeps its value, which is 0 on a new instance.
        /// </summary>
        public void Trophy1Load()
        {
            using (var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication())
            if (storage.FileExists(TROPHY1FILENAME))
            {
                using(IsolatedStorageFileStream file = storage.OpenFile(TROPHY1FILENAME, FileMode.Open))
                if (file != null)
                {
                    byte[] bytes = new byte[sizeof(int)];
                    int readBytes = file.Read(bytes, 0, sizeof(int));
                    if (readBytes > 0)
                    {
                        Trophy1Unlocked = BitConverter.ToInt32(bytes, 0);
                    }
                }
            }

        }
        /// <summary>
        /// Same layout as Trophy1Save, for Trophy2Unlocked in its own file.
        /// </summary>
        public void Trophy2Save()
        {
            using var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication();
            System.IO.IsolatedStorage.IsolatedStorageFileStream file = null;
            using (file = storage.CreateFile(TROPHY2FILENAME))
            {
                if (file != null)
                {
                    byte[] bytes = BitConverter.GetBytes(Trophy2Unlocked);
                    file.Write(bytes, 0, bytes.Length);
                }
            }
        }
        /// <summary>
        /// Reads back what Trophy2Save wrote; a missing file leaves Trophy2Unlocked unchanged.
        /// </summary>
        public void Trophy2Load()
        {
            using (var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication())
            if (storage.FileExists(TROPHY2FILENAME))
            {
                using (IsolatedStorageFileStream file = storage.OpenFile(TROPHY2FILENAME, FileMode.Open))
                if (file != null)
                {
                    byte[] bytes = new byte[sizeof(int)];
                    int readBytes = file.Read(bytes, 0, sizeof(int));
                    if (readBytes > 0)
                    {
                        Trophy2Unlocked = BitConverter.ToInt32(bytes, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Same layout as Trophy1Save, for Trophy3Unlocked in its own file.
        /// </summary>
        public void Trophy3Save()
        {
            using var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication();
            System.IO.IsolatedStorage.IsolatedStorageFileStream file = null;
            using (file = storage.CreateFile(TROPHY3FILENAME))
            {
                if (file != null)
                {
                    byte[] bytes = BitConverter.GetBytes(Trophy3Unlocked);
                    file.Write(bytes, 0, bytes.Length);
                }
            }
        }
        /// <summary>
        /// Reads back what Trophy3Save wrote; a missing file leaves Trophy3Unlocked unchanged.
        /// </summary>
        public void Trophy3Load()
        {
            using (var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication())
                if (storage.FileExists(TROPHY3FILENAME))
                {
                    using (IsolatedStorageFileStream file = storage.OpenFile(TROPHY3FILENAME, FileMode.Open))
                        if (file != null)
                        {
                            byte[] bytes = new byte[sizeof(int)];
                            int readBytes = file.Read(bytes, 0, sizeof(int));
                            if (readBytes > 0)
                            {
                                Trophy3Unlocked = BitConverter.ToInt32(bytes, 0);
                            }
                        }
                }
        }

        /// <summary>
        /// Same layout as Trophy1Save, for Trophy4Unlocked in its own file.
        /// </summary>
        public void Trophy4Save()
        {
            using var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication();
            System.IO.IsolatedStorage.IsolatedStorageFileStream file = null;
            using (file = storage.CreateFile(TROPHY4FILENAME))
            {
                if (file != null)
                {
                    byte[] bytes = BitConverter.GetBytes(Trophy4Unlocked);
                    file.Write(bytes, 0, bytes.Length);
                }
            }
        }
        /// <summary>
        /// Reads back what Trophy4Save wrote; a missing file leaves Trophy4Unlocked unchanged.
        /// </summary>
        public void Trophy4Load()
        {
            using (var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication())
                if (storage.FileExists(TROPHY4FILENAME))
                {
                    using (IsolatedStorageFileStream file = storage.OpenFile(TROPHY4FILENAME, FileMode.Open))
                        if (file != null)
                        {
                            byte[] bytes = new byte[sizeof(int)];
                            int readBytes = file.Read(bytes, 0, sizeof(int));
                            if (readBytes > 0)
                            {
                                Trophy4Unlocked = BitConverter.ToInt32(bytes, 0);
                            }
                        }
                }
        }

        //	NAME SAVE/LOAD

        public void SaveNameArcade()
        {
            // Any old name file is deleted through a store that is disposed at once; the write
            // then uses a second store, and FileMode.Create would also empty an existing file.
            using (var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication())
            {
                if (storage.FileExists(ARCADENAME)) { storage.DeleteFile(ARCADENAME); }
            }
            using var storage1 = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication();
            using (var file = storage1.OpenFile(ARCADENAME, FileMode.Create))
            {
                // Write(string) puts a length prefix before the UTF-8 bytes, so "Sam" becomes the
                // byte 3 followed by three bytes; ReadString in LoadNameArcade depends on that
                // prefix.
                var writer = new System.IO.BinaryWriter(file);
                writer.Write(HighNameArcade);
                // Closing the writer flushes its buffered bytes into the file before the using
                // block disposes the stream.
                writer.Close();
            }
        }

        /// <summary>
        /// The store and the stream are disposed when the method ends, also when ReadString
        /// throws.
        /// </summary>
        public void LoadNameArcade()
        {
            using var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication();

            // No exception is caught here, so a file not written by SaveNameArcade can make
            // ReadString throw to the caller; HighNameArcade then keeps its old value, because the
            // assignment never runs.
            if (storage.FileExists(ARCADENAME))
            {
                using var file=new IsolatedStorageFileStream(ARCADENAME, FileMode.Open, storage);

                var reader = new System.IO.BinaryReader(file);
                HighNameArcade = reader.ReadString();
                reader.Close();
            }
        }
        /// <summary>
        /// Same steps as SaveNameArcade, for HighNameBlack and its own file, so either name can be
        /// saved without touching the other.
        /// </summary>
        public void SaveNameBlack()
        {
            using (var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication())
            {
                if (storage.FileExists(BLACKNAME)) { storage.DeleteFile(BLACKNAME); }
            }
            using var storage1 = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication();
            using (var file = storage1.OpenFile(BLACKNAME, FileMode.Create))
            {
                var writer = new System.IO.BinaryWriter(file);
                writer.Write(HighNameBlack);
                writer.Close();
            }
        }

        /// <summary>
        /// Reads back a string written by SaveNameBlack; when the file is missing, HighNameBlack
        /// stays "Max" on a new instance.
        /// </summary>
        public void LoadNameBlack()
        {
            using var storage = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication();

            if (storage.FileExists(BLACKNAME))
            {
                using var file = new IsolatedStorageFileStream(BLACKNAME, FileMode.Open, storage);

                // ReadString first reads the length prefix and then that many bytes, so a file cut
                // short throws here and HighNameBlack is not changed.
                var reader = new System.IO.BinaryReader(file);
                HighNameBlack = reader.ReadString();
                reader.Close();
            }
        }
    }
}
