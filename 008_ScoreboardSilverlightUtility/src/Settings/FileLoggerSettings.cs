/*
 * Serializable, bindable set of options for a file logger: file name, on/off switch, size limit
 * and one switch per log level. Each property is a DataMember and raises PropertyChanged only when
 * its value actually changes, so bound controls refresh without redundant notifications.
 * FileLogger copies these values in its constructor, so later changes affect only loggers created
 * afterwards.
 */
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace Scoreboard.Silverlight.Utility.Settings
{
    [DataContract]
    public sealed class FileLoggerSettings: INotifyPropertyChanged
    {
        /// <summary>
        /// All five levels start enabled, while IsEnabled starts false and MaxSize starts at zero.
        /// The data contract serializer does not run this constructor when deserializing, so these
        /// defaults apply only to instances created with new.
        /// </summary>
        public FileLoggerSettings()
        {
            this.info = true;
            this.debug = true;
            this.warn = true;
            this.error = true;
            this.fatal = true;
        }

        private string fileName;

        [DataMember]
        public string FileName
        {
            get { return this.fileName; }
            set
            {
                // The equality check keeps a bound control's write-back of an unchanged value from
                // raising another notification; the other setters follow the same pattern.
                if (this.fileName != value)
                {
                    this.fileName = value;
                    OnPropertyChanged("FileName");
                }
            }
        }

        private bool isEnabled;

        [DataMember]
        public bool IsEnabled
        {
            get { return this.isEnabled; }
            set
            {
                if (this.isEnabled != value)
                {
                    this.isEnabled = value;
                    OnPropertyChanged("IsEnabled");
                }
            }
        }

        private long maxSize;

        /// <summary>
        /// FileLogger uses this as its SizeLimit in bytes, the size past which the file is trimmed
        /// before the next write.
        /// </summary>
        [DataMember]
        public long MaxSize
        {
            get { return this.maxSize; }
            set
            {
                if (this.maxSize != value)
                {
                    this.maxSize = value;
                    OnPropertyChanged("MaxSize");
                }
            }
        }

        private bool info;

        [DataMember]
        public bool IsInfoEnabled
        {
            get { return this.info; }
            set
            {
                if (this.info != value)
                {
                    this.info = value;
                    OnPropertyChanged("IsInfoEnabled");
                }
            }
        }

        private bool debug;

        [DataMember]
        public bool IsDebugEnabled
        {
            get { return this.debug; }
            set
            {
                if (this.debug != value)
                {
                    this.debug = value;
                    OnPropertyChanged("IsDebugEnabled");
                }
            }
        }

        private bool warn;

        [DataMember]
        public bool IsWarnEnabled
        {
            get { return this.warn; }
            set
            {
                if (this.warn != value)
                {
                    this.warn = value;
                    OnPropertyChanged("IsWarnEnabled");
                }
            }
        }

        private bool error;

        [DataMember]
        public bool IsErrorEnabled
        {
            get { return this.error; }
            set
            {
                if (this.error != value)
                {
                    this.error = value;
                    OnPropertyChanged("IsErrorEnabled");
                }
            }
        }

        private bool fatal;

        [DataMember]
        public bool IsFatalEnabled
        {
            get { return this.fatal; }
            set
            {
                if (this.fatal != value)
                {
                    this.fatal = value;
                    OnPropertyChanged("IsFatalEnabled");
                }
            }
        }




        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region INotifyPropertyChanged Implementation

        /// <summary>
        /// Copies the handler to a local first, so an unsubscribe on another thread between the
        /// null check and the call cannot leave a null delegate to invoke.
        /// </summary>
        private void OnPropertyChanged(string prop)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(prop));
        }

        #endregion
    }
}
