/*
 * Holds a device panel's display state as string properties that a WPF view can bind to. The
 * properties are named for water readings, red and power laser states, button and LED images, and
 * a beep indicator. Each setter stores its value and then raises PropertyChanged with the
 * property's own name, so a bound view re-reads just that property. The constructor puts every
 * image indicator into a starting look, so bindings have something to show before any device data
 * arrives. Image indicators are strings too, holding pack URIs into the application's image
 * folder.
 */
using System.ComponentModel;

namespace TALMEVO
{
    class ARM : INotifyPropertyChanged
    {
        string waterVal;
        /// <summary>
        /// Raised by each setter after its field is updated, with the property name in the args. It
        /// stays null until a binding or other listener subscribes, which is why every raise checks
        /// for null first.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        string waterMaxVal;
        string waterMinVal;
        string waterError;
        string redCurrent;
        string redEnable;
        string powerEnable;
        string redLaserEn;
        string powerLaserEn;
        string redEnableBtn;
        string startBtn;
        string led0, led1, led2, led3;
        string beep;
        /// <summary>
        /// Lets code outside the class raise PropertyChanged with any args it builds. The setters
        /// below raise the event themselves and do not call this method. With no subscribers it
        /// does nothing.
        /// </summary>
        public void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, e);
            }
        }
        /// <summary>
        /// Initial values go through the property setters, but no handler can be attached while the
        /// constructor runs, so no change events fire here. WaterMaxVal, WaterMinVal and RedCurrent
        /// are not set and stay null until assigned.
        /// </summary>
        public ARM()
        {
            // WaterVal starts as placeholder text until the first reading is assigned, while
            // RedEnable and PowerEnable start as the text ON.
            WaterVal = "--";
            RedEnable = "ON";
            PowerEnable = "ON";
            // Both buttons start from what UsrConver.ToImageIndicator returns for false with the
            // ON1/OFF1 image pair. The red and power laser indicators below use the same call with
            // their own image pairs.
            RedEnableBtn = UsrConver.ToImageIndicator(false, "pack://application:,,,/image/ON1.png", "pack://application:,,,/image/OFF1.png");
            StartBtn = UsrConver.ToImageIndicator(false, "pack://application:,,,/image/ON1.png", "pack://application:,,,/image/OFF1.png");
            RedLaserEn = UsrConver.ToImageIndicator(false, "pack://application:,,,/image/blue.png", "pack://application:,,,/image/gray.png");
            PowerLaserEn = UsrConver.ToImageIndicator(false, "pack://application:,,,/image/power-on.png", "pack://application:,,,/image/power-off.png");
            // The four LEDs, the beep and the water-error indicator all start with the same small
            // gray image.
            Led0 = "pack://application:,,,/image/gray_s.png";
            Led1 = "pack://application:,,,/image/gray_s.png";
            Led2 = "pack://application:,,,/image/gray_s.png";
            Led3 = "pack://application:,,,/image/gray_s.png";
            Beep = "pack://application:,,,/image/gray_s.png";
            WaterError = "pack://application:,,,/image/gray_s.png";
        }
        public string WaterError
        {
            get { return waterError; }
            // The string passed to PropertyChangedEventArgs must match the property name exactly,
            // because bindings look changes up by that name. Renaming a property without changing
            // its string leaves the view showing the old value. The same holds for every setter
            // below.
            set {
                waterError = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("WaterError"));
                }
            }
        }
        public string WaterVal
        {
            get { return waterVal; }
            set
            {
                // The event is raised even when the new value equals the old one, so listeners
                // hear of every assignment, not only real changes. The same holds for every setter
                // in the class.
                waterVal = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("WaterVal"));
                }
            }
        }
        public string WaterMaxVal
        {
            get { return waterMaxVal; }
            set
            {
                waterMaxVal = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("WaterMaxVal"));
                }
            }
        }
        public string WaterMinVal
        {
            get { return waterMinVal; }
            set
            {
                waterMinVal = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("WaterMinVal"));
                }
            }
        }
        public string RedCurrent
        {
            get { return redCurrent; }
            set
            {
                redCurrent = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("RedCurrent"));
                }
            }
        }
        public string RedEnable
        {
            get { return redEnable; }
            set
            {
                redEnable = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("RedEnable"));
                }
            }
        }
        public string RedLaserEn
        {
            get { return redLaserEn; }
            set
            {
                redLaserEn = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("RedLaserEn"));
                }
            }
        }
        public string RedEnableBtn
        {
            get { return redEnableBtn; }
            set
            {
                redEnableBtn = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("RedEnableBtn"));
                }
            }
        }
        public string StartBtn
        {
            get { return startBtn; }
            set
            {
                startBtn = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("StartBtn"));
                }
            }
        }
        public string PowerEnable
        {
            get { return powerEnable; }
            set
            {
                powerEnable = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("PowerEnable"));
                }
            }
        }
        public string PowerLaserEn
        {
            get { return powerLaserEn; }
            set
            {
                powerLaserEn = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("PowerLaserEn"));
                }
            }
        }
        /// <summary>
        /// Led0 to Led3 hold an image location per LED rather than an on/off flag, so whoever sets
        /// them chooses the exact image shown.
        /// </summary>
        public string Led0
        {
            get { return led0; }
            set
            {
                led0 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Led0"));
                }
            }
        }
        public string Led1
        {
            get { return led1; }
            set
            {
                led1 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Led1"));
                }
            }
        }
        public string Led2
        {
            get { return led2; }
            set
            {
                led2 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Led2"));
                }
            }
        }
        public string Led3
        {
            get { return led3; }
            set
            {
                led3 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Led3"));
                }
            }
        }
        /// <summary>
        /// Like the LEDs, Beep holds an image location, not a sound or a flag.
        /// </summary>
        public string Beep
        {
            get { return beep; }
            set
            {
                beep = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Beep"));
                }
            }
        }
    }
}
