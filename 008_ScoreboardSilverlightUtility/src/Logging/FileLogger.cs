/*
 * Appends timestamped, level-tagged lines to a .log file in the application's isolated storage and
 * reads them back. A constructor fixes the name, the enabled levels and the size limit, then Load
 * opens the file either read-write, positioned at the end, or read-only, failing if the file is
 * absent. Every logging method goes through Write(entry, limit), which first trims an oversized
 * file to roughly its newest quarter. Stream operations serialize on one lock, and reads put the
 * stream back at its end so the next write still appends. Dispose releases the reader, writer,
 * stream and store.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;

namespace Scoreboard.Silverlight.Utility.Logging
{
    using Settings;

    public sealed class FileLogger : ILogger, IDisposable
    {
        /// <summary>
        /// Lock shared by all stream operations. Trim and ReadEntries take it and then call methods
        /// that take it again, which works because Monitor locks are re-entrant on the same thread.
        /// </summary>
        private object access = new object();
        private const long DefaultMaxSizeLimit = 5242880; //5MB

        public bool LoggingEnabled { get; set; }
        public long SizeLimit { get; set; }
        public bool DebugEnabled { get; private set; }
        public bool ErrorEnabled { get; private set; }
        public bool FatalEnabled { get; private set; }
        public bool InfoEnabled { get; private set; }
        public bool WarnEnabled { get; private set; }
        public string Name { get; private set; }

        /// <summary>
        /// The finalizer passes false, so it releases nothing; the streams and store are closed
        /// only through Dispose().
        /// </summary>
        ~FileLogger()
        {
            this.Dispose(false);
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Disposes the writer before the stream so its flush happens while the stream is still
        /// open. Each field is nulled, so a second Dispose call does nothing.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (writer != null)
                {
                    writer.Dispose();
                    writer = null;
                }

                if (reader != null)
                {
                    reader.Dispose();
                    reader = null;
                }

                if (stream != null)
                {
                    stream.Dispose();
                    stream = null;
                }

                if (storage != null)
                {
                    storage.Dispose();
                    storage = null;
                }
            }
        }

        private FileLogger()
        {
        }

        /// <summary>
        /// Read-write logger with the 5 MB default limit and explicit level switches; the file is
        /// created if it does not exist.
        /// </summary>
        public FileLogger(string name, bool info, bool debug, bool warn, bool error, bool fatal)
        {
            this.Name = name;
            this.LoggingEnabled = true;
            this.InfoEnabled = info;
            this.DebugEnabled = debug;
            this.WarnEnabled = warn;
            this.ErrorEnabled = error;
            this.FatalEnabled = fatal;
            this.SizeLimit = DefaultMaxSizeLimit;
            Load(Mode.ReadWrite, name);
        }

        /// <summary>
        /// Copies every option from the settings object, including MaxSize as the trim limit, and
        /// opens the file read-write.
        /// </summary>
        public FileLogger(Settings.FileLoggerSettings settings)
        {
            this.Name = settings.FileName;
            this.LoggingEnabled = settings.IsEnabled;
            this.InfoEnabled = settings.IsInfoEnabled;
            this.DebugEnabled = settings.IsDebugEnabled;
            this.WarnEnabled = settings.IsWarnEnabled;
            this.ErrorEnabled = settings.IsErrorEnabled;
            this.FatalEnabled = settings.IsFatalEnabled;
            this.SizeLimit = settings.MaxSize;
            Load(Mode.ReadWrite, this.Name);
        }

        /// <summary>
        /// Read-only logger for viewing. All level switches are off, so its logging methods write
        /// nothing, and construction throws if the file does not exist.
        /// </summary>
        public FileLogger(string name)
        {
            this.Name = name;
            this.LoggingEnabled = true;
            this.InfoEnabled = false;
            this.DebugEnabled = false;
            this.WarnEnabled = false;
            this.ErrorEnabled = false;
            this.FatalEnabled = false;
            this.SizeLimit = DefaultMaxSizeLimit;
            Load(Mode.ReadOnly, name);
        }

        /// <summary>
        /// Keeps roughly the last target bytes. It seeks target bytes back from the end and
        /// discards one line through the reader. It then reads the remaining text, empties the file
        /// and writes that text back through Write, which prefixes a fresh timestamp to its first
        /// line.
        /// </summary>
        public void Trim(long target)
        {
            lock (access)
            {
                long size = stream.Length;
                if (size > target)
                {
                    stream.Seek(target * -1, System.IO.SeekOrigin.End);
                    reader.ReadLine();
                    string rest = this.ReadFrom(stream.Position);
                    stream.SetLength(0);
                    stream.Seek(0, SeekOrigin.Begin);
                    this.Write(rest);
                }
            }
        }

        /// <summary>
        /// Both modes open the file named name plus ".log", so "app" becomes app.log.
        /// </summary>
        private void Load(Mode mode, string name)
        {
            useMode = mode;
            if (mode == Mode.ReadOnly)
            {
                storage = IsolatedStorageFile.GetUserStoreForApplication();
                if (storage.FileExists(string.Format("{0}.log", name)))
                {
                    // FileShare.ReadWrite lets this reader open the file while a read-write logger
                    // holds it open for writing.
                    stream = new IsolatedStorageFileStream(string.Format("{0}.log", name), System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite, storage);
                    reader = new StreamReader(stream);
                }
                else
                {
                    storage.Dispose();
                    throw new Exception("File is missing:  " + string.Format("{0}.log", name));
                }
            }
            else
            {
                storage = IsolatedStorageFile.GetUserStoreForApplication();
                // FileShare.Read lets a read-only logger open the same file at the same time,
                // while a second writer cannot.
                stream = new IsolatedStorageFileStream(string.Format("{0}.log", name), System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite, System.IO.FileShare.Read, storage);
                writer = new StreamWriter(stream);
                reader = new StreamReader(stream);
                // Starts at the end so new entries follow the existing content.
                stream.Seek(0, SeekOrigin.End);
            }
        }

        /// <summary>
        /// Releases the same objects in the same order as Dispose(true).
        /// </summary>
        private void Unload()
        {
            if (writer != null)
            {
                writer.Dispose();
                writer = null;
            }

            if (reader != null)
            {
                reader.Dispose();
                reader = null;
            }

            if (stream != null)
            {
                stream.Dispose();
                stream = null;
            }

            if (storage != null)
            {
                storage.Dispose();
                storage = null;
            }
        }

        /// <summary>
        /// Returns the text from offset to the end. The finally block puts the stream back at the
        /// end even if the seek or read fails, so later writes still append.
        /// </summary>
        private string ReadFrom(long offset)
        {
            string value = null;
            lock (this.access)
            {
                try
                {
                    stream.Seek(offset, System.IO.SeekOrigin.Begin);
                    value = reader.ReadToEnd();
                }
                finally
                {
                    stream.Seek(0, SeekOrigin.End);
                }
            }

            return value;
        }

        /// <summary>
        /// Reads lines from the reader's current position until end of file, so callers position
        /// the stream first. The finally block returns the stream to its end, and the list comes
        /// back read-only.
        /// </summary>
        private IList<string> ReadEntries()
        {
            List<string> retList = new List<string>();

            lock (this.access)
            {
                string rest = null;
                try
                {
                    while ((rest = reader.ReadLine()) != null)
                    {
                        retList.Add(rest);
                    } 
                }
                finally
                { 
                    stream.Seek(0, SeekOrigin.End); 
                }
            }

            return retList.AsReadOnly();
        }
     
        /// <summary>
        /// Does nothing when LoggingEnabled is false. Otherwise it trims once the file has grown
        /// past limit, then appends.
        /// </summary>
        private void Write(string entry, long limit)
        {
            if (LoggingEnabled)
            {
                if (stream.Length > limit)
                {
                    // The trim target is the limit minus three quarters of it. For the 5 MB
                    // default, 5242880 - 3932160 = 1310720 bytes, so about the newest 1.25 MB
                    // survives.
                    Trim(limit - (long)((double)limit * 0.75));
                }

                this.Write(entry);
            }
        }

        /// <summary>
        /// Throws when the writer is null, which is the case for a logger opened read-only or after
        /// Dispose.
        /// </summary>
        private void Write(string entry)
        {
            lock (this.access)
            {
                if (writer != null)
                {
                    // Each line is the UTC time in the "R" (RFC 1123) format, a comma and a space,
                    // then the entry. Flushing after every line makes it visible to readers right
                    // away.
                    writer.WriteLine(string.Format("{0}, {1}", DateTime.UtcNow.ToString("R"), entry));
                    writer.Flush();
                }
                else
                {
                    throw new NullReferenceException("writer is null");
                }
            }
        }

        /// <summary>
        /// Truncates the file to zero and rewinds, so writing resumes on an empty file. Throws if
        /// no stream is open.
        /// </summary>
        public void Erase()
        {
            lock (this.access)
            {
                if (stream != null)
                {
                    stream.SetLength(0);
                    stream.Seek(0, System.IO.SeekOrigin.Begin);
                }
                else
                {
                    throw new NullReferenceException("stream variable is null");
                }
            }
        }

        public string Read()
        { return this.ReadFrom(0); }

        /// <summary>
        /// Positions the stream at offset relative to from, then reads lines from there. If the
        /// seek throws an IOException, a negative offset falls back to the start of the file and
        /// any other offset to the end. A request for more bytes than the file holds therefore
        /// returns the whole file.
        /// </summary>
        public IList<string> ReadEntries(long offset, SeekOrigin from)
        {
            IList<string> list = null;
            lock (this.access)
            {
                try
                {
                    stream.Seek(offset, from);
                }
                catch (IOException)
                {
                    if (offset < 0)
                    {
                        stream.Seek(0, SeekOrigin.Begin);
                    }
                    else 
                    {
                        stream.Seek(0, SeekOrigin.End);
                    }
                }

                list = this.ReadEntries();
            }
            return list;
        }

        /// <summary>
        /// Each level method does nothing when its switch is off. Otherwise it tags the message,
        /// for example "[DEBUG] ...", and in the two-argument form appends only the exception's
        /// Message; the write is subject to SizeLimit trimming.
        /// </summary>
        public void Debug(string message)
        {
            if (DebugEnabled)
                this.Write(string.Format("[DEBUG] {0}", message), this.SizeLimit);
        }

        public void Debug(string message, Exception exception)
        {
            if (DebugEnabled)
                this.Write(string.Format("[DEBUG] {0}, Exception = {1}", message, exception.Message), this.SizeLimit);
        }

        public void Error(string message)
        {
            if (ErrorEnabled)
                this.Write(string.Format("[ERROR] {0}", message), this.SizeLimit);
        }

        public void Error(string message, Exception exception)
        {
            if (ErrorEnabled)
                this.Write(string.Format("[ERROR] {0}, Exception = {1}", message, exception.Message), this.SizeLimit);
        }

        public void Fatal(string message)
        {
            if (FatalEnabled)
                this.Write(string.Format("[FATAL] {0}", message), this.SizeLimit);
        }

        public void Fatal(string message, Exception exception)
        {
            if (FatalEnabled)
                this.Write(string.Format("[FATAL] {0}, Exception = {1}", message, exception.Message), this.SizeLimit);
        }

        public void Info(string message)
        {
            if (InfoEnabled)
                this.Write(string.Format("[INFO] {0}", message), this.SizeLimit);
        }

        public void Info(string message, Exception exception)
        {
            if (InfoEnabled)
                this.Write(string.Format("[INFO] {0}, Exception = {1}", message, exception.Message), this.SizeLimit);
        }

        public void Warn(string message)
        {
            if (WarnEnabled)
                this.Write(string.Format("[WARN] {0}", message), this.SizeLimit);
        }

        public void Warn(string message, Exception exception)
        {
            if (WarnEnabled)
                this.Write(string.Format("[WARN] {0}, Exception = {1}", message, exception.Message), this.SizeLimit);
        }

        /// <summary>
        /// ReadWrite opens or creates the file for appending; ReadOnly opens an existing file for
        /// reading only.
        /// </summary>
        public enum Mode
        { ReadWrite, ReadOnly }

        private IsolatedStorageFile storage;
        private IsolatedStorageFileStream stream;
        private TextWriter writer;
        private TextReader reader;
        private Mode useMode;
        private long sizeLimit;
    }
}
