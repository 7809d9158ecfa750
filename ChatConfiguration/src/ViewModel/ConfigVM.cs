/*
 * Wraps one Config model for WPF data binding. Each property reads and writes straight through to
 * the wrapped model and raises PropertyChanged, and the shared OnPropertyChanged also tracks
 * whether the preset has unsaved edits. The level and mute properties reach into the model's
 * Volume objects, so they edit the same instances that UsbAudio and LineAudio return. Any notified
 * change marks the preset dirty except ConfigModel or IsSelected, and nothing does while
 * IsNewConfig is true. IsDirty, IsNewConfig and IsFromDevice are plain fields set by callers
 * without notification.
 */
#region

using System.Xml.Linq;
using ChatModel.Model;

#endregion

namespace ChatConfiguration.ViewModel
{
    #region

    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Security.RightsManagement;

    #endregion

    public class ConfigVM : INotifyPropertyChanged, ICloneable
    {
        #region Constructor

        /// <summary>
        /// Keeps the given Config itself rather than a copy, so every edit made through this view
        /// model changes that instance.
        /// </summary>
        public ConfigVM(Config config)
        {
            _config = config;

        }

        /// <summary>
        /// Starts from a fresh Config, and the preset stays clean until a notified property
        /// changes.
        /// </summary>
        public ConfigVM()
        {
            _config = new Config();
        }

        /// <summary>
        /// Builds a new user preset from the source's group and a copy of its audio settings, with
        /// an empty name. It starts dirty so it counts as unsaved. The explicit flag is needed
        /// because a "ConfigModel" change never marks dirty.
        /// </summary>
        public ConfigVM(Config config, bool isNewConfig)
        {
            ConfigModel = new Config()
            {
                ConfigName = string.Empty,
                GroupName = config.GroupName,
                IsUserConfig = true,
                LineAudio = new Volume((int)config.LineAudio.Input.Value, config.LineAudio.Input.Mute, (int)config.LineAudio.Output.Value, config.LineAudio.Output.Mute),
                LineEC = config.LineEC,
                SpeakerMode = config.SpeakerMode,
                UsbAudio = new Volume((int)config.UsbAudio.Input.Value, config.UsbAudio.Input.Mute, (int)config.UsbAudio.Output.Value, config.UsbAudio.Output.Mute),
                UsbAnalogMix = config.UsbAnalogMix
            };
            _isNewConfig = isNewConfig;
            _isDirty = true;
        }
        #endregion
        # region Properties

        public string ConfigName
        {
            get { return _config.ConfigName; }
            set
            {
                _config.ConfigName = value;
                this.OnPropertyChanged("ConfigName");
            }
        }

        public string GroupName
        {
            get { return _config.GroupName; }
            set
            {
                _config.GroupName = value;
                this.OnPropertyChanged("GroupName");
            }
        }

        public SpeakerMode SpeakerMode
        {
            get { return _config.SpeakerMode; }
            set
            {
                var speakerMode = value;
                // Only an actual change raises notification and so marks the preset dirty;
                // assigning the same mode leaves IsDirty alone.
                if (_config.SpeakerMode != speakerMode)
                {
                    _config.SpeakerMode = speakerMode;
                    this.OnPropertyChanged("SpeakerMode");
                }
                else
                    _config.SpeakerMode = value;
            }
        }

        public bool UsbAnalogMix
        {
            get { return _config.UsbAnalogMix; }
            set
            {
                _config.UsbAnalogMix = value;
                this.OnPropertyChanged("UsbAnalogMix");
            }
        }

        public bool LineEC
        {
            get { return _config.LineEC; }
            set
            {
                _config.LineEC = value;
                this.OnPropertyChanged("LineEC");
            }
        }

        public bool IsUserConfig
        {
            get { return _config.IsUserConfig; }
            set
            {
                _config.IsUserConfig = value;
                this.OnPropertyChanged("IsUserConfig");
            }
        }

        public Volume UsbAudio
        {
            get { return _config.UsbAudio; }
            set
            {
                _config.UsbAudio = value;
                this.OnPropertyChanged("UsbAudio");
            }
        }

        public Volume LineAudio
        {
            get { return _config.LineAudio; }
            set
            {
                _config.LineAudio = value;
                this.OnPropertyChanged("LineAudio");
            }
        }

        public Config ConfigModel
        {
            get { return _config; }
            set
            {
                // Swapping the model changes what every other property reads, but only ConfigModel
                // is notified, so bindings to the other properties are not refreshed by this
                // setter.
                _config = value;
                this.OnPropertyChanged("ConfigModel");
            }
        }

        /// <summary>
        /// No notification is raised here; apart from this setter, only OnPropertyChanged and the
        /// new-preset constructor set the flag.
        /// </summary>
        public bool IsDirty
        {
            get { return _isDirty; }
            set { _isDirty = value; }
        }
        public int LineInLevel
        {
            // The getter casts the model's input value to int; the setter writes into the Volume
            // object that LineAudio also returns, and only LineInLevel is notified, not LineAudio.
            get { return (int)_config.LineAudio.Input.Value; }
            set
            {
                _config.LineAudio.Input.Value = value;
                this.OnPropertyChanged("LineInLevel");
            }
        }
        public int LineOutLevel
        {
            get { return (int)_config.LineAudio.Output.Value; }
            set
            {
                _config.LineAudio.Output.Value = value;
                this.OnPropertyChanged("LineOutLevel");
            }
        }
        public int UsbInLevel
        {
            get { return (int)_config.UsbAudio.Input.Value; }
            set
            {
                _config.UsbAudio.Input.Value = value;
                this.OnPropertyChanged("UsbInLevel");
            }
        }
        public int UsbOutLevel
        {
            get { return (int)_config.UsbAudio.Output.Value; }
            set
            {
                _config.UsbAudio.Output.Value = value;
                this.OnPropertyChanged("UsbOutLevel");
            }
        }

        public bool UsbInMute
        {
            get { return _config.UsbAudio.Input.Mute; }
            set
            {
                _config.UsbAudio.Input.Mute = value;
                this.OnPropertyChanged("UsbInMute");
            }
        }
        public bool UsbOutMute
        {
            get { return _config.UsbAudio.Output.Mute; }
            set
            {
                _config.UsbAudio.Output.Mute = value;
                this.OnPropertyChanged("UsbOutMute");
            }
        }
        /// <summary>
        /// Selection state lives only on this view model and is excluded from dirty tracking.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                this.OnPropertyChanged("IsSelected");
            }
        }

        /// <summary>
        /// While true, OnPropertyChanged never marks the preset dirty; the Configs setter in
        /// GroupConfigsVM resets it to false.
        /// </summary>
        public bool IsNewConfig
        {
            get { return this._isNewConfig; }
            set
            {
                this._isNewConfig = value;
            }
        }
        /// <summary>
        /// Held only on the view model, not in the model, and never notified.
        /// </summary>
        public bool IsFromDevice
        {
            get { return this._isFromDevice; }
            set
            {
                _isFromDevice = value;
            }
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Fields kept only on the view model, such as IsSelected or IsDirty, are not part of the
        /// result.
        /// </summary>
        public XElement ToXElement()
        {
            return _config.ToXElement();
        }

        #endregion
        #region Private member

        private Config _config;
        private bool _isDirty;
        private bool _isSelected = false;
        private bool _isNewConfig = false;
        private bool _isFromDevice;

        #endregion
        #region Notify registration for databinding

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event first, then applies the dirty rule. For example, setting UsbInMute on a
        /// preset made with ConfigVM(config) sets _isDirty to true, while the same edit with
        /// IsNewConfig true, or a change to IsSelected, leaves it unchanged.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            if (propertyName != "ConfigModel" && propertyName != "IsSelected" && !this.IsNewConfig)
                _isDirty = true;
        }


        /// <summary>
        /// The clone wraps the same Config instance, so edits through either object change both;
        /// IsDirty, IsSelected, IsNewConfig and IsFromDevice start at their defaults.
        /// </summary>
        public object Clone()
        {
            return new ConfigVM(this.ConfigModel);
        }

        #endregion
    }
}
