/*
 * Keeps in memory the values a user interface binds to: two registers split into sixteen bool
 * properties each, text for registers 0x02 to 0x22, and PWM, UFM, DAC and current values. It also
 * holds pack URI strings that pick a status image, and two DataTables. Every public property
 * setter stores its value in a private field and then raises PropertyChanged with that property's
 * name, so a bound view reloads that one value. No setter compares the old and new value,
 * validates input or touches other state. The constructor fills in placeholder text, gray status
 * images and the read table's columns before any handler can be attached, so those first
 * assignments raise nothing. Nothing here reads or writes hardware; the class only stores what
 * callers give it, in whatever order they choose.
 */
using System.Data;
using System.ComponentModel;

namespace TALMEVO
{
    /// <summary>
    /// Change notification is per property: each setter names only itself in the event, so a
    /// property added later whose value depends on another one needs the other setter to raise its
    /// name as well, or bound views of it stay stale.
    /// </summary>
    class FPGA : INotifyPropertyChanged
    {
        #region 缓存变量

        /// <summary>
        /// Backing bits for register 0x00, one field per bit, named Bit0 through BitF in hex,
        /// sixteen in all. No packed numeric value is kept, so loading a 16-bit word means sixteen
        /// separate property writes and, with a handler attached, sixteen events. If Bit0 is taken
        /// as the least significant bit, the word 0x0005 maps to Bit0 and Bit2 true and the other
        /// fourteen false.
        /// </summary>
        private bool reg0x00_Bit0;

        private bool reg0x00_Bit1;

        private bool reg0x00_Bit2;

        private bool reg0x00_Bit3;

        private bool reg0x00_Bit4;

        private bool reg0x00_Bit5;

        private bool reg0x00_Bit6;

        private bool reg0x00_Bit7;

        private bool reg0x00_Bit8;

        private bool reg0x00_Bit9;

        private bool reg0x00_BitA;

        private bool reg0x00_BitB;

        private bool reg0x00_BitC;

        private bool reg0x00_BitD;

        private bool reg0x00_BitE;

        private bool reg0x00_BitF;

        /// <summary>
        /// Same sixteen-field layout for register 0x01; it shares no fields with register 0x00, so
        /// the two registers can be updated in any order.
        /// </summary>
        private bool reg0x01_Bit0;

        private bool reg0x01_Bit1;

        private bool reg0x01_Bit2;

        private bool reg0x01_Bit3;

        private bool reg0x01_Bit4;

        private bool reg0x01_Bit5;

        private bool reg0x01_Bit6;

        private bool reg0x01_Bit7;

        private bool reg0x01_Bit8;

        private bool reg0x01_Bit9;

        private bool reg0x01_BitA;

        private bool reg0x01_BitB;

        private bool reg0x01_BitC;

        private bool reg0x01_BitD;

        private bool reg0x01_BitE;

        private bool reg0x01_BitF;


      

        /// <summary>
        /// Text backing fields for registers 0x02 through 0x22, thirty-three in all. They are
        /// stored as strings, so whoever assigns them decides the formatting, and nothing here
        /// parses or range-checks the content.
        /// </summary>
        private string reg0x02;

        private string reg0x03;

        private string reg0x04;

        private string reg0x05;

        private string reg0x06;

        private string reg0x07;

        private string reg0x08;

        private string reg0x09;

        private string reg0x0A;

        private string reg0x0B;

        private string reg0x0C;

        private string reg0x0D;

        private string reg0x0E;

        private string reg0x0F;

        private string reg0x10;

        private string reg0x11;

        private string reg0x12;

        private string reg0x13;

        private string reg0x14;

        private string reg0x15;

        private string reg0x16;

        private string reg0x17;

        private string reg0x18;

        private string reg0x19;

        private string reg0x1A;

        private string reg0x1B;

        private string reg0x1C;

        private string reg0x1D;

        private string reg0x1E;

        private string reg0x1F;

        private string reg0x20;

        private string reg0x21;

        private string reg0x22;

       
        /// <summary>
        /// The UFM values are plain strings with no link to the DataTables below; setting any of
        /// them does not add or change a table row.
        /// </summary>
        private string ufmAddrs;

        private string ufmDataH;

        private string ufmDataL;

        private string ufmToDac;

        /// <summary>
        /// dac0 and dac1 are separate from the DAC0 and DAC1 columns of the UFM read table, and
        /// they stay null because the constructor never assigns them.
        /// </summary>
        private string dac0;
        private string dac1;
        /// <summary>
        /// These hold pack URI strings of image resources rather than on/off flags, so a state
        /// change is made by assigning a different image path. The constructor starts all eight
        /// with the gray image.
        /// </summary>
        private string extio_0;

        private string extio_1;

        private string extio_2;

        private string extio_3;

        private string extio_4;

        private string extio_5;

        private string extio_6;

        private string extio_7;

        /// <summary>
        /// The six fields from erCurrent to erPd1max use the same image-path scheme as the extio
        /// fields and also start gray.
        /// </summary>
        private string erCurrent;

        private string erPwmMin;

        private string erPd0Min;

        private string erPd0Max;

        private string erPd1min;

        private string erPd1max;

        /// <summary>
        /// modeExt and modeInt also hold image paths; both start gray, and nothing ties one to the
        /// other.
        /// </summary>
        private string modeExt;

        private string modeInt;

        /// <summary>
        /// pwmQcw and pwmCw default to false, since the constructor does not set them.
        /// </summary>
        private bool pwmQcw;

        private bool pwmCw;

        /// <summary>
        /// PWM input and output values are kept as text; all four start as the "--" placeholder.
        /// </summary>
        private string pwmInW;

        private string pwmInZ;

        private string pwmOutW;

        private string pwmOutZ;

        /// <summary>
        /// start holds an image path rather than a bool, beginning at the OFF1 image.
        /// </summary>
        private string start;

        /// <summary>
        /// setCurrent has no constructor default and reads as null until a caller assigns it.
        /// </summary>
        private string setCurrent;


        #endregion

        #region FPGA内部变量

        /// <summary>
        /// Created when the field is initialized so the constructor can add its columns. It stays
        /// the same object unless the DataTable_UfmRead setter replaces it.
        /// </summary>
        private DataTable dataTable_UfmRead = new DataTable();//Fpga UFM读取的数据表

        /// <summary>
        /// Starts as an empty table with no columns, because the constructor adds none here, unlike
        /// the read table. A caller must define columns, or assign a whole prepared table, before
        /// adding rows.
        /// </summary>
        private DataTable dataTable_UfmWrite = new DataTable();


        #endregion

        #region 回调事件定义和方法
        /// <summary>
        /// Null while nothing is subscribed; every setter tests for that before raising, since
        /// invoking a null delegate would throw NullReferenceException.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Lets outside code raise a notification under any name, for example after editing a
        /// DataTable's rows, which no setter reports. The setters in this class raise the event
        /// directly and do not call this method.
        /// </summary>
        public void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
              // Runs the handlers synchronously on the caller's thread with this object as sender,
              // so a slow handler delays the caller.
              PropertyChanged(this, e);
            }
        }

        #endregion


        #region 构造函数


        /// <summary>
        /// Assigns through the public properties, but no handler can be attached to an object that
        /// is still being constructed, so these writes store values without raising
        /// PropertyChanged.
        /// </summary>
        public FPGA()
        {
            // Registers 0x02 to 0x08 get placeholder text until a real value is assigned.
            Reg0x02 = "--";
            Reg0x03 = "--";
            Reg0x04 = "--";
            Reg0x05 = "--";
            Reg0x06 = "--";
            Reg0x07 = "--";
            Reg0x08 = "--";
            // The list jumps from 0x08 to 0x19, so registers 0x09 through 0x18 keep their default
            // null instead of "--". Adding one of them here would give it the placeholder too.
            Reg0x19 = "--";
            Reg0x1A = "--";
            Reg0x1B = "--";
            Reg0x1C = "--";
            Reg0x1D = "--";
            Reg0x1E = "--";
            Reg0x1F = "--";
            Reg0x20 = "--";
            Reg0x21 = "--";
            Reg0x22 = "--";


            // The four PWM text values get the same placeholder.
            PwmInW = "--";
            PwmInZ = "--";
            PwmOutW = "--";
            PwmOutZ = "--";


            #region 初始化UFM读取的数据表

            // Three columns define the read table's row shape: an int column named 序号 and two
            // ushort columns. Each row value must fit its column type, so a DAC value must lie
            // within 0 to 65535; a negative number or one above that range cannot be stored.
            dataTable_UfmRead.Columns.Add("序号", typeof(int));
            dataTable_UfmRead.Columns.Add("DAC0", typeof(ushort));
            dataTable_UfmRead.Columns.Add("DAC1", typeof(ushort));
            #endregion

            Start = @"pack://application:,,,/image/OFF1.png";
            // All eight Extio values start at the gray image; another state appears only when a
            // caller assigns a different pack URI.
            Extio_0 = @"pack://application:,,,/image/gray_s.png";
            Extio_1 = @"pack://application:,,,/image/gray_s.png";
            Extio_2 = @"pack://application:,,,/image/gray_s.png";
            Extio_3 = @"pack://application:,,,/image/gray_s.png";
            Extio_4 = @"pack://application:,,,/image/gray_s.png";
            Extio_5 = @"pack://application:,,,/image/gray_s.png";
            Extio_6 = @"pack://application:,,,/image/gray_s.png";
            Extio_7 = @"pack://application:,,,/image/gray_s.png";
            // The six Er values get the same gray starting image.
            ErCurrent = @"pack://application:,,,/image/gray_s.png";
            ErPwmMin = @"pack://application:,,,/image/gray_s.png";
            ErPd0Min = @"pack://application:,,,/image/gray_s.png";
            ErPd0Max = @"pack://application:,,,/image/gray_s.png";
            ErPd1min = @"pack://application:,,,/image/gray_s.png";
            ErPd1max = @"pack://application:,,,/image/gray_s.png";
            // modeExt and modeInt are written straight to their fields rather than through ModeExt
            // and ModeInt. During construction this makes no difference because there is no
            // handler yet, but the same lines used anywhere else would not notify.
            modeExt = @"pack://application:,,,/image/gray_s.png";
            modeInt = @"pack://application:,,,/image/gray_s.png";

        }
        #endregion


        #region 添加数据绑定属性
        /// <summary>
        /// Template for every property in this region: the getter returns the field, and the setter
        /// stores the value and then raises PropertyChanged. It raises even when the new value
        /// equals the old one, so writing the same bit twice notifies twice.
        /// </summary>
        public bool Reg0x00_Bit0
        {
            get
            {
                return reg0x00_Bit0;
            }
            set
            {
                // The field is written before the event fires so that a handler reading the
                // property back sees the new value; swapping the two steps would hand it the old
                // one.
                reg0x00_Bit0 = value;
                if (PropertyChanged != null)
                {
                    // The name string is typed by hand and must match the property name exactly,
                    // including case. A rename that misses this string leaves the binding without
                    // refreshes and gives no error.
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x00_Bit0"));
                }
            }
        }

        public bool Reg0x00_Bit1
        {
            get
            {
                return reg0x00_Bit1;
            }
            set
            {
                reg0x00_Bit1 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x00_Bit1"));
                }
            }
        }

        public bool Reg0x00_Bit2
        {
            get
            {
                return reg0x00_Bit2;
            }
            set
            {
                reg0x00_Bit2 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x00_Bit2"));
                }
            }
        }

        public bool Reg0x00_Bit3
        {
            get
            {
                return reg0x00_Bit3;
            }
            set
            {
                reg0x00_Bit3 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x00_Bit3"));
                }
            }
        }

        public bool Reg0x00_Bit4
        {
            get
            {
                return reg0x00_Bit4;
            }
            set
            {
                reg0x00_Bit4 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x00_Bit4"));
                }
            }
        }

        public bool Reg0x00_Bit5
        {
            get
            {
                return reg0x00_Bit5;
            }
            set
            {
                reg0x00_Bit5 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x00_Bit5"));
                }
            }
        }

        public bool Reg0x00_Bit6
        {
            get
            {
                return reg0x00_Bit6;
            }
            set
            {
                reg0x00_Bit6 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x00_Bit6"));
                }
            }
        }

        public bool Reg0x00_Bit7
        {
            get
            {
                return reg0x00_Bit7;
            }
            set
            {
                reg0x00_Bit7 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x00_Bit7"));
                }
            }
        }

        public bool Reg0x00_Bit8
        {
            get
            {
                return reg0x00_Bit8;
            }
            set
            {
                reg0x00_Bit8 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x00_Bit8"));
                }
            }
        }

        public bool Reg0x00_Bit9
        {
            get
            {
                return reg0x00_Bit9;
            }
            set
            {
                reg0x00_Bit9 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x00_Bit9"));
                }
            }
        }

        public bool Reg0x00_BitA
        {
            get
            {
                return reg0x00_BitA;
            }
            set
            {
                reg0x00_BitA = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x00_BitA"));
                }
            }
        }

        public bool Reg0x00_BitB
        {
            get
            {
                return reg0x00_BitB;
            }
            set
            {
                reg0x00_BitB = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x00_BitB"));
                }
            }
        }

        public bool Reg0x00_BitC
        {
            get
            {
                return reg0x00_BitC;
            }
            set
            {
                reg0x00_BitC = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x00_BitC"));
                }
            }
        }

        public bool Reg0x00_BitD
        {
            get
            {
                return reg0x00_BitD;
            }
            set
            {
                reg0x00_BitD = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x00_BitD"));
                }
            }
        }

        public bool Reg0x00_BitE
        {
            get
            {
                return reg0x00_BitE;
            }
            set
            {
                reg0x00_BitE = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x00_BitE"));
                }
            }
        }

        /// <summary>
        /// BitF is the sixteenth and last bit of register 0x00; like the others it is stored alone,
        /// so setting it neither changes nor notifies any other bit.
        /// </summary>
        public bool Reg0x00_BitF
        {
            get
            {
                return reg0x00_BitF;
            }
            set
            {
                reg0x00_BitF = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x00_BitF"));
                }
            }
        }


        /// <summary>
        /// Register 0x01 bits repeat the same pattern with their own fields and event names. When
        /// copying a block from register 0x00, both the field and the "Reg0x01_" string must
        /// change, or the wrong name is raised.
        /// </summary>
        public bool Reg0x01_Bit0
        {
            get
            {
                return reg0x01_Bit0;
            }
            set
            {
                reg0x01_Bit0 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x01_Bit0"));
                }
            }
        }

        public bool Reg0x01_Bit1
        {
            get
            {
                return reg0x01_Bit1;
            }
            set
            {
                reg0x01_Bit1 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x01_Bit1"));
                }
            }
        }

        public bool Reg0x01_Bit2
        {
            get
            {
                return reg0x01_Bit2;
            }
            set
            {
                reg0x01_Bit2 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x01_Bit2"));
                }
            }
        }

        public bool Reg0x01_Bit3
        {
            get
            {
                return reg0x01_Bit3;
            }
            set
            {
                reg0x01_Bit3 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x01_Bit3"));
                }
            }
        }

        public bool Reg0x01_Bit4
        {
            get
            {
                return reg0x01_Bit4;
            }
            set
            {
                reg0x01_Bit4 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x01_Bit4"));
                }
            }
        }

        public bool Reg0x01_Bit5
        {
            get
            {
                return reg0x01_Bit5;
            }
            set
            {
                reg0x01_Bit5 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x01_Bit5"));
                }
            }
        }

        public bool Reg0x01_Bit6
        {
            get
            {
                return reg0x01_Bit6;
            }
            set
            {
                reg0x01_Bit6 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x01_Bit6"));
                }
            }
        }

        public bool Reg0x01_Bit7
        {
            get
            {
                return reg0x01_Bit7;
            }
            set
            {
                reg0x01_Bit7 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x01_Bit7"));
                }
            }
        }

        public bool Reg0x01_Bit8
        {
            get
            {
                return reg0x01_Bit8;
            }
            set
            {
                reg0x01_Bit8 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x01_Bit8"));
                }
            }
        }

        public bool Reg0x01_Bit9
        {
            get
            {
                return reg0x01_Bit9;
            }
            set
            {
                reg0x01_Bit9 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x01_Bit9"));
                }
            }
        }

        public bool Reg0x01_BitA
        {
            get
            {
                return reg0x01_BitA;
            }
            set
            {
                reg0x01_BitA = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x01_BitA"));
                }
            }
        }

        public bool Reg0x01_BitB
        {
            get
            {
                return reg0x01_BitB;
            }
            set
            {
                reg0x01_BitB = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x01_BitB"));
                }
            }
        }

        public bool Reg0x01_BitC
        {
            get
            {
                return reg0x01_BitC;
            }
            set
            {
                reg0x01_BitC = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x01_BitC"));
                }
            }
        }

        public bool Reg0x01_BitD
        {
            get
            {
                return reg0x01_BitD;
            }
            set
            {
                reg0x01_BitD = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x01_BitD"));
                }
            }
        }

        public bool Reg0x01_BitE
        {
            get
            {
                return reg0x01_BitE;
            }
            set
            {
                reg0x01_BitE = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x01_BitE"));
                }
            }
        }

        public bool Reg0x01_BitF
        {
            get
            {
                return reg0x01_BitF;
            }
            set
            {
                reg0x01_BitF = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x01_BitF"));
                }
            }
        }

        /// <summary>
        /// PwmQcw and PwmCw setters change only their own value: setting PwmQcw true leaves PwmCw
        /// as it was, so a caller that wants one exclusive choice must clear the other itself.
        /// </summary>
        public bool PwmQcw
        {
            get
            {
                return pwmQcw;
            }
            set
            {
                pwmQcw = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("PwmQcw"));
                }
            }
        }

        public bool PwmCw
        {
            get
            {
                return pwmCw;
            }
            set
            {
                pwmCw = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("PwmCw"));
                }
            }
        }

        /// <summary>
        /// ModeExt and ModeInt return whatever image path was stored last, starting with the gray
        /// image the constructor wrote to their fields.
        /// </summary>
        public string ModeExt
        {
            get
            {
                return modeExt;
            }
            set
            {
                modeExt = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("ModeExt"));
                }
            }
        }

        public string ModeInt
        {
            get
            {
                return modeInt;
            }
            set
            {
                modeInt = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("ModeInt"));
                }
            }
        }

        /// <summary>
        /// Reg0x02 begins as "--" and accepts any string, including null or non-numeric text,
        /// because the setter stores without checking.
        /// </summary>
        public string Reg0x02
        {
            get
            {
                return reg0x02;
            }
            set
            {
                reg0x02 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x02"));
                }
            }
        }

        public string Reg0x03
        {
            get
            {
                return reg0x03;
            }
            set
            {
                reg0x03 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x03"));
                }
            }
        }

        public string Reg0x04
        {
            get
            {
                return reg0x04;
            }
            set
            {
                reg0x04 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x04"));
                }
            }
        }

        public string Reg0x05
        {
            get
            {
                return reg0x05;
            }
            set
            {
                reg0x05 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x05"));
                }
            }
        }

        public string Reg0x06
        {
            get
            {
                return reg0x06;
            }
            set
            {
                reg0x06 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x06"));
                }
            }
        }

        public string Reg0x07
        {
            get
            {
                return reg0x07;
            }
            set
            {
                reg0x07 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x07"));
                }
            }
        }

        public string Reg0x08
        {
            get
            {
                return reg0x08;
            }
            set
            {
                reg0x08 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x08"));
                }
            }
        }

        /// <summary>
        /// Reg0x09 is the first of the registers the constructor leaves null, so readers must
        /// handle null here, and through Reg0x18, until a value is assigned.
        /// </summary>
        public string Reg0x09
        {
            get
            {
                return reg0x09;
            }
            set
            {
                reg0x09 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x09"));
                }
            }
        }

        public string Reg0x0A
        {
            get
            {
                return reg0x0A;
            }
            set
            {
                reg0x0A = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x0A"));
                }
            }
        }

        public string Reg0x0B
        {
            get
            {
                return reg0x0B;
            }
            set
            {
                reg0x0B = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x0B"));
                }
            }
        }

        public string Reg0x0C
        {
            get
            {
                return reg0x0C;
            }
            set
            {
                reg0x0C = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x0C"));
                }
            }
        }

        public string Reg0x0D
        {
            get
            {
                return reg0x0D;
            }
            set
            {
                reg0x0D = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x0D"));
                }
            }
        }

        public string Reg0x0E
        {
            get
            {
                return reg0x0E;
            }
            set
            {
                reg0x0E = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x0E"));
                }
            }
        }

        public string Reg0x0F
        {
            get
            {
                return reg0x0F;
            }
            set
            {
                reg0x0F = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x0F"));
                }
            }
        }

        public string Reg0x10
        {
            get
            {
                return reg0x10;
            }
            set
            {
                reg0x10 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x10"));
                }
            }
        }

        public string Reg0x11
        {
            get
            {
                return reg0x11;
            }
            set
            {
                reg0x11 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x11"));
                }
            }
        }

        public string Reg0x12
        {
            get
            {
                return reg0x12;
            }
            set
            {
                reg0x12 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x12"));
                }
            }
        }

        public string Reg0x13
        {
            get
            {
                return reg0x13;
            }
            set
            {
                reg0x13 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x13"));
                }
            }
        }

        public string Reg0x14
        {
            get
            {
                return reg0x14;
            }
            set
            {
                reg0x14 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x14"));
                }
            }
        }

        public string Reg0x15
        {
            get
            {
                return reg0x15;
            }
            set
            {
                reg0x15 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x15"));
                }
            }
        }

        public string Reg0x16
        {
            get
            {
                return reg0x16;
            }
            set
            {
                reg0x16 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x16"));
                }
            }
        }

        public string Reg0x17
        {
            get
            {
                return reg0x17;
            }
            set
            {
                reg0x17 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x17"));
                }
            }
        }

        public string Reg0x18
        {
            get
            {
                return reg0x18;
            }
            set
            {
                reg0x18 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x18"));
                }
            }
        }

        /// <summary>
        /// Reg0x19 is where the "--" placeholders resume; they continue through Reg0x22.
        /// </summary>
        public string Reg0x19
        {
            get
            {
                return reg0x19;
            }
            set
            {
                reg0x19 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x19"));
                }
            }
        }

        public string Reg0x1A
        {
            get
            {
                return reg0x1A;
            }
            set
            {
                reg0x1A = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x1A"));
                }
            }
        }

        public string Reg0x1B
        {
            get
            {
                return reg0x1B;
            }
            set
            {
                reg0x1B = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x1B"));
                }
            }
        }

        public string Reg0x1C
        {
            get
            {
                return reg0x1C;
            }
            set
            {
                reg0x1C = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x1C"));
                }
            }
        }

        public string Reg0x1D
        {
            get
            {
                return reg0x1D;
            }
            set
            {
                reg0x1D = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x1D"));
                }
            }
        }

        public string Reg0x1E
        {
            get
            {
                return reg0x1E;
            }
            set
            {
                reg0x1E = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x1E"));
                }
            }
        }

        public string Reg0x1F
        {
            get
            {
                return reg0x1F;
            }
            set
            {
                reg0x1F = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x1F"));
                }
            }
        }

        public string Reg0x20
        {
            get
            {
                return reg0x20;
            }
            set
            {
                reg0x20 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x20"));
                }
            }
        }

        public string Reg0x21
        {
            get
            {
                return reg0x21;
            }
            set
            {
                reg0x21 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x21"));
                }
            }
        }

        public string Reg0x22
        {
            get
            {
                return reg0x22;
            }
            set
            {
                reg0x22 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Reg0x22"));
                }
            }
        }


        /// <summary>
        /// PwmInW, PwmInZ, PwmOutW and PwmOutZ are separate strings; setting one never updates
        /// another.
        /// </summary>
        public string PwmInW
        {
            get
            {
                return pwmInW;
            }
            set
            {
                pwmInW = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("PwmInW"));
                }
            }
        }

        public string PwmInZ
        {
            get
            {
                return pwmInZ;
            }
            set
            {
                pwmInZ = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("PwmInZ"));
                }
            }
        }

      

        /// <summary>
        /// The output pair completes the four PWM text values; refreshing all four raises four
        /// events, one per assignment.
        /// </summary>
        public string PwmOutW
        {
            get
            {
                return pwmOutW;
            }
            set
            {
                pwmOutW = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("PwmOutW"));
                }
            }
        }

        public string PwmOutZ
        {
            get
            {
                return pwmOutZ;
            }
            set
            {
                pwmOutZ = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("PwmOutZ"));
                }
            }
        }




        
        /// <summary>
        /// UfmAddrs, UfmDataH and UfmDataL start as null and have no link to each other; assigning
        /// an address does not clear or reload the data values.
        /// </summary>
        public string UfmAddrs
        {
            get
            {
                return ufmAddrs;
            }
            set
            {
                ufmAddrs = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("UfmAddrs"));
                }
            }
        }

        public string UfmDataH
        {
            get
            {
                return ufmDataH;
            }
            set
            {
                ufmDataH = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("UfmDataH"));
                }
            }
        }

        public string UfmDataL
        {
            get
            {
                return ufmDataL;
            }
            set
            {
                ufmDataL = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("UfmDataL"));
                }
            }
        }

        /// <summary>
        /// UfmToDac is a plain string as well: assigning it only stores text and raises its own
        /// event, without touching any row or DAC value.
        /// </summary>
        public string UfmToDac
        {
            get
            {
                return ufmToDac;
            }
            set
            {
                ufmToDac = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("UfmToDac"));
                }
            }
        }


        /// <summary>
        /// Dac0 and Dac1 start as null and are kept as strings, while the read table stores DAC0
        /// and DAC1 as ushort, so moving values between them needs a conversion by the caller.
        /// </summary>
        public string Dac0
        {
            get
            {
                return dac0;
            }
            set
            {
                dac0 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Dac0"));
                }
            }
        }

        public string Dac1
        {
            get
            {
                return dac1;
            }
            set
            {
                dac1 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Dac1"));
                }
            }
        }

        /// <summary>
        /// Replacing the table through this setter raises PropertyChanged for the new object.
        /// Adding, editing or removing rows in the current table does not pass through here and
        /// raises no PropertyChanged; only the DataTable's own change events report those edits.
        /// </summary>
        public DataTable DataTable_UfmRead
        {
            get
            {
                return dataTable_UfmRead;
            }
            set
            {
                // A table assigned here replaces the one built in the constructor and keeps only
                // the columns it already has; the int and ushort columns are not added again.
                dataTable_UfmRead = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("DataTable_UfmRead"));
                }
            }
        }

        /// <summary>
        /// DataTable_UfmWrite works the same way. Because its first table has no columns, assigning
        /// a prepared table here is one way to give it a schema.
        /// </summary>
        public DataTable DataTable_UfmWrite
        {
            get
            {
                return dataTable_UfmWrite;
            }
            set
            {
                dataTable_UfmWrite = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("DataTable_UfmWrite"));
                }
            }
        }


        /// <summary>
        /// Extio_0 through Extio_7 each hold one image path; updating all eight raises eight
        /// separate events.
        /// </summary>
        public string Extio_0
        {
            get
            {
                return extio_0;
            }
            set
            {
                extio_0 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Extio_0"));
                }
            }
        }

        public string Extio_1
        {
            get
            {
                return extio_1;
            }
            set
            {
                extio_1 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Extio_1"));
                }
            }
        }

        public string Extio_2
        {
            get
            {
                return extio_2;
            }
            set
            {
                extio_2 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Extio_2"));
                }
            }
        }

        public string Extio_3
        {
            get
            {
                return extio_3;
            }
            set
            {
                extio_3 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Extio_3"));
                }
            }
        }

        public string Extio_4
        {
            get
            {
                return extio_4;
            }
            set
            {
                extio_4 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Extio_4"));
                }
            }
        }

        public string Extio_5
        {
            get
            {
                return extio_5;
            }
            set
            {
                extio_5 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Extio_5"));
                }
            }
        }

        public string Extio_6
        {
            get
            {
                return extio_6;
            }
            set
            {
                extio_6 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Extio_6"));
                }
            }
        }

        public string Extio_7
        {
            get
            {
                return extio_7;
            }
            set
            {
                extio_7 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Extio_7"));
                }
            }
        }

        /// <summary>
        /// ErCurrent holds an image path like the other Er values. Nothing here derives it from a
        /// register bit, so whoever changes the underlying state must assign this as well.
        /// </summary>
        public string ErCurrent
        {
            get
            {
                return erCurrent;
            }
            set
            {
                erCurrent = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("ErCurrent"));
                }
            }
        }

        public string ErPwmMin
        {
            get
            {
                return erPwmMin;
            }
            set
            {
                erPwmMin = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("ErPwmMin"));
                }
            }
        }

        public string ErPd0Min
        {
            get
            {
                return erPd0Min;
            }
            set
            {
                erPd0Min = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("ErPd0Min"));
                }
            }
        }

        public string ErPd0Max
        {
            get
            {
                return erPd0Max;
            }
            set
            {
                erPd0Max = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("ErPd0Max"));
                }
            }
        }

        /// <summary>
        /// ErPd1min and ErPd1max use a lowercase m, unlike ErPd0Min and ErPd0Max. Their event
        /// strings keep that spelling, so a binding must use the lowercase names too.
        /// </summary>
        public string ErPd1min
        {
            get
            {
                return erPd1min;
            }
            set
            {
                erPd1min = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("ErPd1min"));
                }
            }
        }

        public string ErPd1max
        {
            get
            {
                return erPd1max;
            }
            set
            {
                erPd1max = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("ErPd1max"));
                }
            }
        }

        /// <summary>
        /// Start is a string path to an image rather than a bool; code toggling it must assign a
        /// full pack URI, like the OFF1 path used in the constructor.
        /// </summary>
        public string Start
        {
            get
            {
                return start;
            }
            set
            {
                start = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Start"));
                }
            }
        }

        /// <summary>
        /// SetCurrent stores text only and starts as null; no other property is updated when it
        /// changes.
        /// </summary>
        public string SetCurrent
        {
            get
            {
                return setCurrent;
            }
            set
            {
                setCurrent = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("SetCurrent"));
                }
            }
        }






        #endregion


    }
}
