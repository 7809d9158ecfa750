using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace GardeLor
{
    /// <summary>
    /// Class CCM1OutputLine.
    /// </summary>
    public class CCM1OutputLine : INotifyPropertyChanged
    {
        /// <summary>
        /// Struct SCM1OutputLine
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SCM1OutputLine
        {
            /// <summary>
            /// The ID
            /// </summary>
            public UInt32 ID;
        };
        /// <summary>
        /// The _ CM1 output line
        /// </summary>
        private SCM1OutputLine _CM1OutputLine;
        /// <summary>
        /// The _ CM1 output line LEVEL
        /// </summary>
        private CCM1OutputLineLEVEL  _CM1OutputLineLEVEL = new CCM1OutputLineLEVEL();
        /// <summary>
        /// The _ CM1 output line FILTE r_1
        /// </summary>
        private CCM1OutputLineFILTER_1 _CM1OutputLineFILTER_1 = new CCM1OutputLineFILTER_1();
        /// <summary>
        /// The _ CM1 output line FILTE r_2
        /// </summary>
        private CCM1OutputLineFILTER_2 _CM1OutputLineFILTER_2 = new CCM1OutputLineFILTER_2();
        /// <summary>
        /// The _ CM1 output line FILTE r_3
        /// </summary>
        private CCM1OutputLineFILTER_3 _CM1OutputLineFILTER_3 = new CCM1OutputLineFILTER_3();
        /// <summary>
        /// The _ CM1 output line FILTE r_4
        /// </summary>
        private CCM1OutputLineFILTER_4 _CM1OutputLineFILTER_4 = new CCM1OutputLineFILTER_4();
        /// <summary>
        /// The _ CM1 output line GRAPHICE q_1
        /// </summary>
        private CCM1OutputLineGRAPHICEQ_1 _CM1OutputLineGRAPHICEQ_1 = new CCM1OutputLineGRAPHICEQ_1();
        /// <summary>
        /// The _ CM1 output line GRAPHICE q_2
        /// </summary>
        private CCM1OutputLineGRAPHICEQ_2 _CM1OutputLineGRAPHICEQ_2 = new CCM1OutputLineGRAPHICEQ_2();
        /// <summary>
        /// The _ CM1 output line GRAPHICE q_3
        /// </summary>
        private CCM1OutputLineGRAPHICEQ_3 _CM1OutputLineGRAPHICEQ_3 = new CCM1OutputLineGRAPHICEQ_3();
        /// <summary>
        /// The _ CM1 output line GRAPHICE q_4
        /// </summary>
        private CCM1OutputLineGRAPHICEQ_4 _CM1OutputLineGRAPHICEQ_4 = new CCM1OutputLineGRAPHICEQ_4();
        /// <summary>
        /// The _ CM1 output line GRAPHICE q_5
        /// </summary>
        private CCM1OutputLineGRAPHICEQ_5 _CM1OutputLineGRAPHICEQ_5 = new CCM1OutputLineGRAPHICEQ_5();
        /// <summary>
        /// The _ CM1 output line GRAPHICE q_6
        /// </summary>
        private CCM1OutputLineGRAPHICEQ_6 _CM1OutputLineGRAPHICEQ_6 = new CCM1OutputLineGRAPHICEQ_6();
        /// <summary>
        /// The _ CM1 output line GRAPHICE q_7
        /// </summary>
        private CCM1OutputLineGRAPHICEQ_7 _CM1OutputLineGRAPHICEQ_7 = new CCM1OutputLineGRAPHICEQ_7();
        /// <summary>
        /// The _ CM1 output line GRAPHICE q_8
        /// </summary>
        private CCM1OutputLineGRAPHICEQ_8 _CM1OutputLineGRAPHICEQ_8 = new CCM1OutputLineGRAPHICEQ_8();
        /// <summary>
        /// The _ CM1 output line GRAPHICE q_9
        /// </summary>
        private CCM1OutputLineGRAPHICEQ_9 _CM1OutputLineGRAPHICEQ_9 = new CCM1OutputLineGRAPHICEQ_9();
        /// <summary>
        /// The _ CM1 output line GRAPHICE q_10
        /// </summary>
        private CCM1OutputLineGRAPHICEQ_10 _CM1OutputLineGRAPHICEQ_10 = new CCM1OutputLineGRAPHICEQ_10();
        /// <summary>
        /// The _ CM1 output line LIMITER
        /// </summary>
        private CCM1OutputLineLIMITER _CM1OutputLineLIMITER = new CCM1OutputLineLIMITER();
        /// <summary>
        /// The _ CM1 output line DELAY
        /// </summary>
        private CCM1OutputLineDELAY _CM1OutputLineDELAY = new CCM1OutputLineDELAY();
        /// <summary>
        /// The _ CM1 output line COMPRESSOR
        /// </summary>
        private CCM1OutputLineCOMPRESSOR _CM1OutputLineCOMPRESSOR = new CCM1OutputLineCOMPRESSOR();
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The _ send notification
        /// </summary>
        private Boolean _SendNotification = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="CCM1OutputLine"/> class.
        /// </summary>
        public CCM1OutputLine()
        {
            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that class's constructor body. The sub-block fields already exist at this point,
            // because field initialisers run before the constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CCM1OutputLine"/> class.
        /// </summary>
        /// <param name="cm1outputline">The cm1outputline.</param>
        public CCM1OutputLine(CCM1OutputLine cm1outputline)
            : this()
        {
            // this() has already applied the defaults. SetValues then overwrites ID and replaces
            // every sub-block. A null argument throws a NullReferenceException inside SetValues.
            SetValues(cm1outputline);
        }


        /// <summary>
        /// Finalizes an instance of the <see cref="CCM1OutputLine"/> class.
        /// </summary>
        ~CCM1OutputLine()
        {
        }
        /// <summary>
        /// Gets or sets the I d.
        /// </summary>
        /// <value>The I d.</value>
        public UInt32 ID
        {
            get
            {
                // The ID is kept in a one-field struct laid out with Pack = 1; it is the same
                // 4-byte value that GetPayloadData writes first.
                return _CM1OutputLine.ID;
            }
            set
            {
                // Out-of-range values are clamped rather than rejected, so anything above ID_Max
                // is stored as ID_Max. Because ID is unsigned and ID_Min is 0, the lower clamp
                // never changes a value.
                UInt32 value2 = value;
                if (value2 > ID_Max)
                {
                    value2 = ID_Max;
                }
                if (value2 < ID_Min)
                {
                    value2 = ID_Min;
                }

                // After clamping, IsValidID can only fail for a value off the ID_Increment step.
                // With an increment of 1, every clamped value is stored.
                if (IsValidID(value2))
                {
                    _CM1OutputLine.ID = value2;
                    // Raised on every accepted assignment, even when the value is unchanged,
                    // unless SetPayloadData has suppressed notifications.
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ccm1 output line LEVEL.
        /// </summary>
        /// <value>The ccm1 output line LEVEL.</value>
        public CCM1OutputLineLEVEL CM1OutputLineLEVEL
        {
            get
            {
                 return _CM1OutputLineLEVEL;
            }
            set
            {
                // Stored as given, with no null check and no notification. The new object is what
                // every later payload, string and comparison call uses.
                _CM1OutputLineLEVEL = value;
            }
        }
        /// <summary>
        /// Gets or sets the ccm1 output line FILTE r_1.
        /// </summary>
        /// <value>The ccm1 output line FILTE r_1.</value>
        public CCM1OutputLineFILTER_1 CM1OutputLineFILTER_1
        {
            get
            {
                 return _CM1OutputLineFILTER_1;
            }
            set
            {
                _CM1OutputLineFILTER_1 = value;
            }
        }
        /// <summary>
        /// Gets or sets the ccm1 output line FILTE r_2.
        /// </summary>
        /// <value>The ccm1 output line FILTE r_2.</value>
        public CCM1OutputLineFILTER_2 CM1OutputLineFILTER_2
        {
            get
            {
                 return _CM1OutputLineFILTER_2;
            }
            set
            {
                _CM1OutputLineFILTER_2 = value;
            }
        }
        /// <summary>
        /// Gets or sets the ccm1 output line FILTE r_3.
        /// </summary>
        /// <value>The ccm1 output line FILTE r_3.</value>
        public CCM1OutputLineFILTER_3 CM1OutputLineFILTER_3
        {
            get
            {
                 return _CM1OutputLineFILTER_3;
            }
            set
            {
                _CM1OutputLineFILTER_3 = value;
            }
        }
        /// <summary>
        /// Gets or sets the ccm1 output line FILTE r_4.
        /// </summary>
        /// <value>The ccm1 output line FILTE r_4.</value>
        public CCM1OutputLineFILTER_4 CM1OutputLineFILTER_4
        {
            get
            {
                 return _CM1OutputLineFILTER_4;
            }
            set
            {
                _CM1OutputLineFILTER_4 = value;
            }
        }
        /// <summary>
        /// Gets or sets the ccm1 output line GRAPHICE q_1.
        /// </summary>
        /// <value>The ccm1 output line GRAPHICE q_1.</value>
        public CCM1OutputLineGRAPHICEQ_1 CM1OutputLineGRAPHICEQ_1
        {
            get
            {
                 return _CM1OutputLineGRAPHICEQ_1;
            }
            set
            {
                _CM1OutputLineGRAPHICEQ_1 = value;
            }
        }
        /// <summary>
        /// Gets or sets the ccm1 output line GRAPHICE q_2.
        /// </summary>
        /// <value>The ccm1 output line GRAPHICE q_2.</value>
        public CCM1OutputLineGRAPHICEQ_2 CM1OutputLineGRAPHICEQ_2
        {
            get
            {
                 return _CM1OutputLineGRAPHICEQ_2;
            }
            set
            {
                _CM1OutputLineGRAPHICEQ_2 = value;
            }
        }
        /// <summary>
        /// Gets or sets the ccm1 output line GRAPHICE q_3.
        /// </summary>
        /// <value>The ccm1 output line GRAPHICE q_3.</value>
        public CCM1OutputLineGRAPHICEQ_3 CM1OutputLineGRAPHICEQ_3
        {
            get
            {
                 return _CM1OutputLineGRAPHICEQ_3;
            }
            set
            {
                _CM1OutputLineGRAPHICEQ_3 = value;
            }
        }
        /// <summary>
        /// Gets or sets the ccm1 output line GRAPHICE q_4.
        /// </summary>
        /// <value>The ccm1 output line GRAPHICE q_4.</value>
        public CCM1OutputLineGRAPHICEQ_4 CM1OutputLineGRAPHICEQ_4
        {
            get
            {
                 return _CM1OutputLineGRAPHICEQ_4;
            }
            set
            {
                _CM1OutputLineGRAPHICEQ_4 = value;
            }
        }
        /// <summary>
        /// Gets or sets the ccm1 output line GRAPHICE q_5.
        /// </summary>
        /// <value>The ccm1 output line GRAPHICE q_5.</value>
        public CCM1OutputLineGRAPHICEQ_5 CM1OutputLineGRAPHICEQ_5
        {
            get
            {
                 return _CM1OutputLineGRAPHICEQ_5;
            }
            set
            {
                _CM1OutputLineGRAPHICEQ_5 = value;
            }
        }
        /// <summary>
        /// Gets or sets the ccm1 output line GRAPHICE q_6.
        /// </summary>
        /// <value>The ccm1 output line GRAPHICE q_6.</value>
        public CCM1OutputLineGRAPHICEQ_6 CM1OutputLineGRAPHICEQ_6
        {
            get
            {
                 return _CM1OutputLineGRAPHICEQ_6;
            }
            set
            {
                _CM1OutputLineGRAPHICEQ_6 = value;
            }
        }
        /// <summary>
        /// Gets or sets the ccm1 output line GRAPHICE q_7.
        /// </summary>
        /// <value>The ccm1 output line GRAPHICE q_7.</value>
        public CCM1OutputLineGRAPHICEQ_7 CM1OutputLineGRAPHICEQ_7
        {
            get
            {
                 return _CM1OutputLineGRAPHICEQ_7;
            }
            set
            {
                _CM1OutputLineGRAPHICEQ_7 = value;
            }
        }
        /// <summary>
        /// Gets or sets the ccm1 output line GRAPHICE q_8.
        /// </summary>
        /// <value>The ccm1 output line GRAPHICE q_8.</value>
        public CCM1OutputLineGRAPHICEQ_8 CM1OutputLineGRAPHICEQ_8
        {
            get
            {
                 return _CM1OutputLineGRAPHICEQ_8;
            }
            set
            {
                _CM1OutputLineGRAPHICEQ_8 = value;
            }
        }
        /// <summary>
        /// Gets or sets the ccm1 output line GRAPHICE q_9.
        /// </summary>
        /// <value>The ccm1 output line GRAPHICE q_9.</value>
        public CCM1OutputLineGRAPHICEQ_9 CM1OutputLineGRAPHICEQ_9
        {
            get
            {
                 return _CM1OutputLineGRAPHICEQ_9;
            }
            set
            {
                _CM1OutputLineGRAPHICEQ_9 = value;
            }
        }
        /// <summary>
        /// Gets or sets the ccm1 output line GRAPHICE q_10.
        /// </summary>
        /// <value>The ccm1 output line GRAPHICE q_10.</value>
        public CCM1OutputLineGRAPHICEQ_10 CM1OutputLineGRAPHICEQ_10
        {
            get
            {
                 return _CM1OutputLineGRAPHICEQ_10;
            }
            set
            {
                _CM1OutputLineGRAPHICEQ_10 = value;
            }
        }
        /// <summary>
        /// Gets or sets the ccm1 output line LIMITER.
        /// </summary>
        /// <value>The ccm1 output line LIMITER.</value>
        public CCM1OutputLineLIMITER CM1OutputLineLIMITER
        {
            get
            {
                 return _CM1OutputLineLIMITER;
            }
            set
            {
                _CM1OutputLineLIMITER = value;
            }
        }
        /// <summary>
        /// Gets or sets the ccm1 output line DELAY.
        /// </summary>
        /// <value>The ccm1 output line DELAY.</value>
        public CCM1OutputLineDELAY CM1OutputLineDELAY
        {
            get
            {
                 return _CM1OutputLineDELAY;
            }
            set
            {
                _CM1OutputLineDELAY = value;
            }
        }
        /// <summary>
        /// Gets or sets the ccm1 output line COMPRESSOR.
        /// </summary>
        /// <value>The ccm1 output line COMPRESSOR.</value>
        public CCM1OutputLineCOMPRESSOR CM1OutputLineCOMPRESSOR
        {
            get
            {
                 return _CM1OutputLineCOMPRESSOR;
            }
            set
            {
                _CM1OutputLineCOMPRESSOR = value;
            }
        }
        /// <summary>
        /// Gets the ID max.
        /// </summary>
        /// <value>The ID max.</value>
        public static UInt32 ID_Max
        {
            // ID_Max, ID_Min and ID_Increment drive the ID setter and IsValidID, so changing them
            // changes which IDs are stored. ID_MaxParameterSize feeds GetEPAPayloadLength.
            get
            {
                return 4294967040;
            }

        }

        /// <summary>
        /// Gets the ID min.
        /// </summary>
        /// <value>The ID min.</value>
        public static UInt32 ID_Min
        {
            get
            {
                return 0;
            }

        }

        /// <summary>
        /// Gets the ID default.
        /// </summary>
        /// <value>The ID default.</value>
        public static UInt32 ID_Default
        {
            get
            {
                return 0;
            }

        }

        /// <summary>
        /// Gets the ID increment.
        /// </summary>
        /// <value>The ID increment.</value>
        public static UInt32 ID_Increment
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// Gets the ID precision.
        /// </summary>
        /// <value>The ID precision.</value>
        public static Byte ID_Precision
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// Gets the ID read only.
        /// </summary>
        /// <value>The ID read only.</value>
        public static Boolean ID_ReadOnly
        {
            get
            {
                return false;
            }

        }

        /// <summary>
        /// Gets the ID array count.
        /// </summary>
        /// <value>The ID array count.</value>
        public static UInt32 ID_ArrayCount
        {
            get
            {
                return 0;
            }

        }

        /// <summary>
        /// Gets the ID description.
        /// </summary>
        /// <value>The ID description.</value>
        public static String ID_Description
        {
            get
            {
                return "";
            }

        }

        /// <summary>
        /// Gets the ID parameter number.
        /// </summary>
        /// <value>The ID parameter number.</value>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }

        }

        /// <summary>
        /// Gets the ID max parameter size.
        /// </summary>
        /// <value>The ID max parameter size.</value>
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }

        }

        /// <summary>
        /// Gets the ID property ID.
        /// </summary>
        /// <value>The ID property ID.</value>
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 322;
            }

        }

        /// <summary>
        /// Sets the default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Goes through the ID setter, so a call after construction raises an "ID" notification
            // to attached handlers.
            ID = 0;
            CM1OutputLineLEVEL.SetDefaultValues();
            // Each sub-block's ID is set to 1 after its own defaults, so 1 is what remains
            // whatever those defaults set. Keep each pair in this order.
            CM1OutputLineLEVEL.ID = 1;
            CM1OutputLineFILTER_1.SetDefaultValues();
            CM1OutputLineFILTER_1.ID = 1;
            CM1OutputLineFILTER_2.SetDefaultValues();
            CM1OutputLineFILTER_2.ID = 1;
            CM1OutputLineFILTER_3.SetDefaultValues();
            CM1OutputLineFILTER_3.ID = 1;
            CM1OutputLineFILTER_4.SetDefaultValues();
            CM1OutputLineFILTER_4.ID = 1;
            CM1OutputLineGRAPHICEQ_1.SetDefaultValues();
            CM1OutputLineGRAPHICEQ_1.ID = 1;
            CM1OutputLineGRAPHICEQ_2.SetDefaultValues();
            CM1OutputLineGRAPHICEQ_2.ID = 1;
            CM1OutputLineGRAPHICEQ_3.SetDefaultValues();
            CM1OutputLineGRAPHICEQ_3.ID = 1;
            CM1OutputLineGRAPHICEQ_4.SetDefaultValues();
            CM1OutputLineGRAPHICEQ_4.ID = 1;
            CM1OutputLineGRAPHICEQ_5.SetDefaultValues();
            CM1OutputLineGRAPHICEQ_5.ID = 1;
            CM1OutputLineGRAPHICEQ_6.SetDefaultValues();
            CM1OutputLineGRAPHICEQ_6.ID = 1;
            CM1OutputLineGRAPHICEQ_7.SetDefaultValues();
            CM1OutputLineGRAPHICEQ_7.ID = 1;
            CM1OutputLineGRAPHICEQ_8.SetDefaultValues();
            CM1OutputLineGRAPHICEQ_8.ID = 1;
            CM1OutputLineGRAPHICEQ_9.SetDefaultValues();
            CM1OutputLineGRAPHICEQ_9.ID = 1;
            CM1OutputLineGRAPHICEQ_10.SetDefaultValues();
            CM1OutputLineGRAPHICEQ_10.ID = 1;
            CM1OutputLineLIMITER.SetDefaultValues();
            CM1OutputLineLIMITER.ID = 1;
            CM1OutputLineDELAY.SetDefaultValues();
            CM1OutputLineDELAY.ID = 1;
            CM1OutputLineCOMPRESSOR.SetDefaultValues();
            CM1OutputLineCOMPRESSOR.ID = 1;

        }
        /// <summary>
        /// Sets the values.
        /// </summary>
        /// <param name="cm1outputline">The cm1outputline.</param>
        public void SetValues(CCM1OutputLine cm1outputline)
        {
            // ID goes through the setter, so it is clamped and notified. The sub-blocks are
            // replaced with new instances built from the source's, so afterwards this object and
            // the source share no sub-block object.
            ID = cm1outputline.ID;
            // The sub-block setters raise no notification, so replacing them is not reported by
            // this object. Handlers attached to the old sub-block objects stay on those objects.
            CM1OutputLineLEVEL = new CCM1OutputLineLEVEL(cm1outputline.CM1OutputLineLEVEL);
            CM1OutputLineFILTER_1 = new CCM1OutputLineFILTER_1(cm1outputline.CM1OutputLineFILTER_1);
            CM1OutputLineFILTER_2 = new CCM1OutputLineFILTER_2(cm1outputline.CM1OutputLineFILTER_2);
            CM1OutputLineFILTER_3 = new CCM1OutputLineFILTER_3(cm1outputline.CM1OutputLineFILTER_3);
            CM1OutputLineFILTER_4 = new CCM1OutputLineFILTER_4(cm1outputline.CM1OutputLineFILTER_4);
            CM1OutputLineGRAPHICEQ_1 = new CCM1OutputLineGRAPHICEQ_1(cm1outputline.CM1OutputLineGRAPHICEQ_1);
            CM1OutputLineGRAPHICEQ_2 = new CCM1OutputLineGRAPHICEQ_2(cm1outputline.CM1OutputLineGRAPHICEQ_2);
            CM1OutputLineGRAPHICEQ_3 = new CCM1OutputLineGRAPHICEQ_3(cm1outputline.CM1OutputLineGRAPHICEQ_3);
            CM1OutputLineGRAPHICEQ_4 = new CCM1OutputLineGRAPHICEQ_4(cm1outputline.CM1OutputLineGRAPHICEQ_4);
            CM1OutputLineGRAPHICEQ_5 = new CCM1OutputLineGRAPHICEQ_5(cm1outputline.CM1OutputLineGRAPHICEQ_5);
            CM1OutputLineGRAPHICEQ_6 = new CCM1OutputLineGRAPHICEQ_6(cm1outputline.CM1OutputLineGRAPHICEQ_6);
            CM1OutputLineGRAPHICEQ_7 = new CCM1OutputLineGRAPHICEQ_7(cm1outputline.CM1OutputLineGRAPHICEQ_7);
            CM1OutputLineGRAPHICEQ_8 = new CCM1OutputLineGRAPHICEQ_8(cm1outputline.CM1OutputLineGRAPHICEQ_8);
            CM1OutputLineGRAPHICEQ_9 = new CCM1OutputLineGRAPHICEQ_9(cm1outputline.CM1OutputLineGRAPHICEQ_9);
            CM1OutputLineGRAPHICEQ_10 = new CCM1OutputLineGRAPHICEQ_10(cm1outputline.CM1OutputLineGRAPHICEQ_10);
            CM1OutputLineLIMITER = new CCM1OutputLineLIMITER(cm1outputline.CM1OutputLineLIMITER);
            CM1OutputLineDELAY = new CCM1OutputLineDELAY(cm1outputline.CM1OutputLineDELAY);
            CM1OutputLineCOMPRESSOR = new CCM1OutputLineCOMPRESSOR(cm1outputline.CM1OutputLineCOMPRESSOR);
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns><c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object other)
        {
            // Two lines are equal only if the ID and all 18 sub-blocks compare equal through their
            // own Equals. Any object that is not a CCM1OutputLine, including null, gives false,
            // and the checks stop at the first mismatch.
            return ((other is CCM1OutputLine) &&
            (_CM1OutputLine.ID == ((CCM1OutputLine)other)._CM1OutputLine.ID) &&
            (_CM1OutputLineLEVEL.Equals(((CCM1OutputLine)other)._CM1OutputLineLEVEL)) &&
            (_CM1OutputLineFILTER_1.Equals(((CCM1OutputLine)other)._CM1OutputLineFILTER_1)) &&
            (_CM1OutputLineFILTER_2.Equals(((CCM1OutputLine)other)._CM1OutputLineFILTER_2)) &&
            (_CM1OutputLineFILTER_3.Equals(((CCM1OutputLine)other)._CM1OutputLineFILTER_3)) &&
            (_CM1OutputLineFILTER_4.Equals(((CCM1OutputLine)other)._CM1OutputLineFILTER_4)) &&
            (_CM1OutputLineGRAPHICEQ_1.Equals(((CCM1OutputLine)other)._CM1OutputLineGRAPHICEQ_1)) &&
            (_CM1OutputLineGRAPHICEQ_2.Equals(((CCM1OutputLine)other)._CM1OutputLineGRAPHICEQ_2)) &&
            (_CM1OutputLineGRAPHICEQ_3.Equals(((CCM1OutputLine)other)._CM1OutputLineGRAPHICEQ_3)) &&
            (_CM1OutputLineGRAPHICEQ_4.Equals(((CCM1OutputLine)other)._CM1OutputLineGRAPHICEQ_4)) &&
            (_CM1OutputLineGRAPHICEQ_5.Equals(((CCM1OutputLine)other)._CM1OutputLineGRAPHICEQ_5)) &&
            (_CM1OutputLineGRAPHICEQ_6.Equals(((CCM1OutputLine)other)._CM1OutputLineGRAPHICEQ_6)) &&
            (_CM1OutputLineGRAPHICEQ_7.Equals(((CCM1OutputLine)other)._CM1OutputLineGRAPHICEQ_7)) &&
            (_CM1OutputLineGRAPHICEQ_8.Equals(((CCM1OutputLine)other)._CM1OutputLineGRAPHICEQ_8)) &&
            (_CM1OutputLineGRAPHICEQ_9.Equals(((CCM1OutputLine)other)._CM1OutputLineGRAPHICEQ_9)) &&
            (_CM1OutputLineGRAPHICEQ_10.Equals(((CCM1OutputLine)other)._CM1OutputLineGRAPHICEQ_10)) &&
            (_CM1OutputLineLIMITER.Equals(((CCM1OutputLine)other)._CM1OutputLineLIMITER)) &&
            (_CM1OutputLineDELAY.Equals(((CCM1OutputLine)other)._CM1OutputLineDELAY)) &&
            (_CM1OutputLineCOMPRESSOR.Equals(((CCM1OutputLine)other)._CM1OutputLineCOMPRESSOR)));
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns><c>true</c> if this instance is valid; otherwise, <c>false</c>.</returns>
        public virtual bool IsValid()
        {
            // Checks only this object's ID; the sub-blocks are not validated here.
            return IsValidID(_CM1OutputLine.ID);
        }

        /// <summary>
        /// Gets the payload data.
        /// </summary>
        /// <param name="payload">The payload.</param>
        /// <returns><c>true</c> if the payload was built, <c>false</c> otherwise.</returns>
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean ret = true;
            // InitPayload runs before the try so the out parameter is always assigned, even when
            // building the body fails and false is returned.
            C1Packet.InitPayload(out payload, (UInt16)PacketTypes.eCCM1OUTPUTLINE, PacketPriority.RT_PROCESSING);

            try
            {
                C1Packet.SPayload cm1outputlineLEVELPayload;
                // The sub-block GetPayloadData results are not checked; only an exception thrown
                // in this block makes the method return false.
                _CM1OutputLineLEVEL.GetPayloadData(out cm1outputlineLEVELPayload);
                C1Packet.SPayload cm1outputlineFILTER_1Payload;
                _CM1OutputLineFILTER_1.GetPayloadData(out cm1outputlineFILTER_1Payload);
                C1Packet.SPayload cm1outputlineFILTER_2Payload;
                _CM1OutputLineFILTER_2.GetPayloadData(out cm1outputlineFILTER_2Payload);
                C1Packet.SPayload cm1outputlineFILTER_3Payload;
                _CM1OutputLineFILTER_3.GetPayloadData(out cm1outputlineFILTER_3Payload);
                C1Packet.SPayload cm1outputlineFILTER_4Payload;
                _CM1OutputLineFILTER_4.GetPayloadData(out cm1outputlineFILTER_4Payload);
                C1Packet.SPayload cm1outputlineGRAPHICEQ_1Payload;
                _CM1OutputLineGRAPHICEQ_1.GetPayloadData(out cm1outputlineGRAPHICEQ_1Payload);
                C1Packet.SPayload cm1outputlineGRAPHICEQ_2Payload;
                _CM1OutputLineGRAPHICEQ_2.GetPayloadData(out cm1outputlineGRAPHICEQ_2Payload);
                C1Packet.SPayload cm1outputlineGRAPHICEQ_3Payload;
                _CM1OutputLineGRAPHICEQ_3.GetPayloadData(out cm1outputlineGRAPHICEQ_3Payload);
                C1Packet.SPayload cm1outputlineGRAPHICEQ_4Payload;
                _CM1OutputLineGRAPHICEQ_4.GetPayloadData(out cm1outputlineGRAPHICEQ_4Payload);
                C1Packet.SPayload cm1outputlineGRAPHICEQ_5Payload;
                _CM1OutputLineGRAPHICEQ_5.GetPayloadData(out cm1outputlineGRAPHICEQ_5Payload);
                C1Packet.SPayload cm1outputlineGRAPHICEQ_6Payload;
                _CM1OutputLineGRAPHICEQ_6.GetPayloadData(out cm1outputlineGRAPHICEQ_6Payload);
                C1Packet.SPayload cm1outputlineGRAPHICEQ_7Payload;
                _CM1OutputLineGRAPHICEQ_7.GetPayloadData(out cm1outputlineGRAPHICEQ_7Payload);
                C1Packet.SPayload cm1outputlineGRAPHICEQ_8Payload;
                _CM1OutputLineGRAPHICEQ_8.GetPayloadData(out cm1outputlineGRAPHICEQ_8Payload);
                C1Packet.SPayload cm1outputlineGRAPHICEQ_9Payload;
                _CM1OutputLineGRAPHICEQ_9.GetPayloadData(out cm1outputlineGRAPHICEQ_9Payload);
                C1Packet.SPayload cm1outputlineGRAPHICEQ_10Payload;
                _CM1OutputLineGRAPHICEQ_10.GetPayloadData(out cm1outputlineGRAPHICEQ_10Payload);
                C1Packet.SPayload cm1outputlineLIMITERPayload;
                _CM1OutputLineLIMITER.GetPayloadData(out cm1outputlineLIMITERPayload);
                C1Packet.SPayload cm1outputlineDELAYPayload;
                _CM1OutputLineDELAY.GetPayloadData(out cm1outputlineDELAYPayload);
                C1Packet.SPayload cm1outputlineCOMPRESSORPayload;
                _CM1OutputLineCOMPRESSOR.GetPayloadData(out cm1outputlineCOMPRESSORPayload);

                UInt32 addPos = 0;
                // The buffer holds a 4-byte ID followed by the 18 sub-block payloads back to back.
                // For example, if every sub-block reported a PayloadLength of 20, the buffer would
                // be 4 + 18 * 20 = 364 bytes and COMPRESSOR would start at offset 4 + 17 * 20 =
                // 344.
                UInt32 payloadLength = 4 + cm1outputlineLEVELPayload.Header.PayloadLength + cm1outputlineFILTER_1Payload.Header.PayloadLength + cm1outputlineFILTER_2Payload.Header.PayloadLength + cm1outputlineFILTER_3Payload.Header.PayloadLength + cm1outputlineFILTER_4Payload.Header.PayloadLength + cm1outputlineGRAPHICEQ_1Payload.Header.PayloadLength + cm1outputlineGRAPHICEQ_2Payload.Header.PayloadLength + cm1outputlineGRAPHICEQ_3Payload.Header.PayloadLength + cm1outputlineGRAPHICEQ_4Payload.Header.PayloadLength + cm1outputlineGRAPHICEQ_5Payload.Header.PayloadLength + cm1outputlineGRAPHICEQ_6Payload.Header.PayloadLength + cm1outputlineGRAPHICEQ_7Payload.Header.PayloadLength + cm1outputlineGRAPHICEQ_8Payload.Header.PayloadLength + cm1outputlineGRAPHICEQ_9Payload.Header.PayloadLength + cm1outputlineGRAPHICEQ_10Payload.Header.PayloadLength + cm1outputlineLIMITERPayload.Header.PayloadLength + cm1outputlineDELAYPayload.Header.PayloadLength + cm1outputlineCOMPRESSORPayload.Header.PayloadLength;
                payload.Payload = new Byte[payloadLength];

                // BitConverter writes the ID in the machine's byte order, and SetPayloadData reads
                // it back with BitConverter.ToUInt32, so the round trip holds only between
                // machines of the same byte order.
                BitConverter.GetBytes(_CM1OutputLine.ID).CopyTo(payload.Payload, addPos);
                addPos += 4;
                // Each copy assumes PayloadToByteArray yields exactly Header.PayloadLength bytes.
                // A longer array either overlaps the next block or runs past the end of the
                // buffer; in the second case CopyTo throws and the catch turns that into a false
                // return.
                C1Packet.PayloadToByteArray(cm1outputlineLEVELPayload).CopyTo(payload.Payload, addPos);
                addPos += cm1outputlineLEVELPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cm1outputlineFILTER_1Payload).CopyTo(payload.Payload, addPos);
                addPos += cm1outputlineFILTER_1Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cm1outputlineFILTER_2Payload).CopyTo(payload.Payload, addPos);
                addPos += cm1outputlineFILTER_2Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cm1outputlineFILTER_3Payload).CopyTo(payload.Payload, addPos);
                addPos += cm1outputlineFILTER_3Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cm1outputlineFILTER_4Payload).CopyTo(payload.Payload, addPos);
                addPos += cm1outputlineFILTER_4Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cm1outputlineGRAPHICEQ_1Payload).CopyTo(payload.Payload, addPos);
                addPos += cm1outputlineGRAPHICEQ_1Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cm1outputlineGRAPHICEQ_2Payload).CopyTo(payload.Payload, addPos);
                addPos += cm1outputlineGRAPHICEQ_2Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cm1outputlineGRAPHICEQ_3Payload).CopyTo(payload.Payload, addPos);
                addPos += cm1outputlineGRAPHICEQ_3Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cm1outputlineGRAPHICEQ_4Payload).CopyTo(payload.Payload, addPos);
                addPos += cm1outputlineGRAPHICEQ_4Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cm1outputlineGRAPHICEQ_5Payload).CopyTo(payload.Payload, addPos);
                addPos += cm1outputlineGRAPHICEQ_5Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cm1outputlineGRAPHICEQ_6Payload).CopyTo(payload.Payload, addPos);
                addPos += cm1outputlineGRAPHICEQ_6Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cm1outputlineGRAPHICEQ_7Payload).CopyTo(payload.Payload, addPos);
                addPos += cm1outputlineGRAPHICEQ_7Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cm1outputlineGRAPHICEQ_8Payload).CopyTo(payload.Payload, addPos);
                addPos += cm1outputlineGRAPHICEQ_8Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cm1outputlineGRAPHICEQ_9Payload).CopyTo(payload.Payload, addPos);
                addPos += cm1outputlineGRAPHICEQ_9Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cm1outputlineGRAPHICEQ_10Payload).CopyTo(payload.Payload, addPos);
                addPos += cm1outputlineGRAPHICEQ_10Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cm1outputlineLIMITERPayload).CopyTo(payload.Payload, addPos);
                addPos += cm1outputlineLIMITERPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cm1outputlineDELAYPayload).CopyTo(payload.Payload, addPos);
                addPos += cm1outputlineDELAYPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(cm1outputlineCOMPRESSORPayload).CopyTo(payload.Payload, addPos);
                addPos += cm1outputlineCOMPRESSORPayload.Header.PayloadLength;

                // Called only after every byte is in place, so it works on the finished buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // On failure payload keeps its initial header and may hold a partly filled Payload
                // array; callers must check the return value before using it.
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Sets the payload data.
        /// </summary>
        /// <param name="payload">The payload.</param>
        /// <param name="isCopy">if set to <c>true</c> [is copy].</param>
        /// <param name="sendNotifications">if set to <c>true</c> [send notifications].</param>
        /// <returns><c>true</c> if the payload was applied, <c>false</c> otherwise.</returns>
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean ret = true;
            // A payload of any other type is rejected before anything is changed, and false is
            // returned.
            if (payload.Header.PayloadType == (UInt16)PacketTypes.eCCM1OUTPUTLINE)
            {
                try
                {
                    // Notifications are turned off only when the caller asks for silence. The flag
                    // also mutes the ID setter below, and the same choice is passed to every
                    // sub-block.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    UInt32 addPos = 0;
                    // With isCopy set the existing ID is kept. Without it, a payload shorter than
                    // 4 bytes makes ToUInt32 throw, and the method returns false.
                    if (!isCopy)
                    {
                        ID = (UInt32)BitConverter.ToUInt32(payload.Payload, (int)addPos);
                    }
                    // The four ID bytes are skipped even when isCopy leaves ID untouched, so every
                    // sub-block payload is still read from the offset GetPayloadData wrote it at.
                    addPos += 4;
                    // ByteArrayToPayload moves addPos past each sub-block it reads, so the reads
                    // must follow exactly the order GetPayloadData writes: LEVEL, FILTER_1 to
                    // FILTER_4, GRAPHICEQ_1 to GRAPHICEQ_10, LIMITER, DELAY, COMPRESSOR.
                    // Reordering either side shifts every later block onto the wrong bytes.
                    C1Packet.SPayload cm1outputlineLEVELPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref addPos);
                    CM1OutputLineLEVEL.SetPayloadData(cm1outputlineLEVELPayload,  isCopy, sendNotifications);
                    C1Packet.SPayload cm1outputlineFILTER_1Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref addPos);
                    CM1OutputLineFILTER_1.SetPayloadData(cm1outputlineFILTER_1Payload,  isCopy, sendNotifications);
                    C1Packet.SPayload cm1outputlineFILTER_2Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref addPos);
                    CM1OutputLineFILTER_2.SetPayloadData(cm1outputlineFILTER_2Payload,  isCopy, sendNotifications);
                    C1Packet.SPayload cm1outputlineFILTER_3Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref addPos);
                    CM1OutputLineFILTER_3.SetPayloadData(cm1outputlineFILTER_3Payload,  isCopy, sendNotifications);
                    C1Packet.SPayload cm1outputlineFILTER_4Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref addPos);
                    CM1OutputLineFILTER_4.SetPayloadData(cm1outputlineFILTER_4Payload,  isCopy, sendNotifications);
                    C1Packet.SPayload cm1outputlineGRAPHICEQ_1Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref addPos);
                    CM1OutputLineGRAPHICEQ_1.SetPayloadData(cm1outputlineGRAPHICEQ_1Payload,  isCopy, sendNotifications);
                    C1Packet.SPayload cm1outputlineGRAPHICEQ_2Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref addPos);
                    CM1OutputLineGRAPHICEQ_2.SetPayloadData(cm1outputlineGRAPHICEQ_2Payload,  isCopy, sendNotifications);
                    C1Packet.SPayload cm1outputlineGRAPHICEQ_3Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref addPos);
                    CM1OutputLineGRAPHICEQ_3.SetPayloadData(cm1outputlineGRAPHICEQ_3Payload,  isCopy, sendNotifications);
                    C1Packet.SPayload cm1outputlineGRAPHICEQ_4Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref addPos);
                    CM1OutputLineGRAPHICEQ_4.SetPayloadData(cm1outputlineGRAPHICEQ_4Payload,  isCopy, sendNotifications);
                    C1Packet.SPayload cm1outputlineGRAPHICEQ_5Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref addPos);
                    CM1OutputLineGRAPHICEQ_5.SetPayloadData(cm1outputlineGRAPHICEQ_5Payload,  isCopy, sendNotifications);
                    C1Packet.SPayload cm1outputlineGRAPHICEQ_6Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref addPos);
                    CM1OutputLineGRAPHICEQ_6.SetPayloadData(cm1outputlineGRAPHICEQ_6Payload,  isCopy, sendNotifications);
                    C1Packet.SPayload cm1outputlineGRAPHICEQ_7Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref addPos);
                    CM1OutputLineGRAPHICEQ_7.SetPayloadData(cm1outputlineGRAPHICEQ_7Payload,  isCopy, sendNotifications);
                    C1Packet.SPayload cm1outputlineGRAPHICEQ_8Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref addPos);
                    CM1OutputLineGRAPHICEQ_8.SetPayloadData(cm1outputlineGRAPHICEQ_8Payload,  isCopy, sendNotifications);
                    C1Packet.SPayload cm1outputlineGRAPHICEQ_9Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref addPos);
                    CM1OutputLineGRAPHICEQ_9.SetPayloadData(cm1outputlineGRAPHICEQ_9Payload,  isCopy, sendNotifications);
                    C1Packet.SPayload cm1outputlineGRAPHICEQ_10Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref addPos);
                    CM1OutputLineGRAPHICEQ_10.SetPayloadData(cm1outputlineGRAPHICEQ_10Payload,  isCopy, sendNotifications);
                    C1Packet.SPayload cm1outputlineLIMITERPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref addPos);
                    CM1OutputLineLIMITER.SetPayloadData(cm1outputlineLIMITERPayload,  isCopy, sendNotifications);
                    C1Packet.SPayload cm1outputlineDELAYPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref addPos);
                    CM1OutputLineDELAY.SetPayloadData(cm1outputlineDELAYPayload,  isCopy, sendNotifications);
                    C1Packet.SPayload cm1outputlineCOMPRESSORPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref addPos);
                    CM1OutputLineCOMPRESSOR.SetPayloadData(cm1outputlineCOMPRESSORPayload,  isCopy, sendNotifications);

                    // When notifications were suppressed, the individual changes are replaced by a
                    // single "CM1OutputLine" notification once all sub-blocks have been applied.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("CM1OutputLine");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    // Sub-blocks applied before the failure keep their new values; the method
                    // returns false but does not restore the earlier state.
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Gets the epa configuration string.
        /// </summary>
        /// <param name="configString">The configuration string.</param>
        public virtual void GetEPAConfigString(ref String configString)
        {
            // The prefix is "7," followed by the ID and a trailing comma, so ID 3 gives "7,3,".
            // The same prefix goes to this object's own overload first and then to every
            // sub-block, in the same order as the payload.
            String subBlockPrefix = String.Format("{0},{1},", (UInt16)7, ID);

            // This overload is empty here. A derived class can override it to produce entries for
            // the line itself, and those come before any sub-block's.
            GetEPAConfigString(subBlockPrefix, ref configString);

            _CM1OutputLineLEVEL.GetEPAConfigString(subBlockPrefix, ref configString);
            _CM1OutputLineFILTER_1.GetEPAConfigString(subBlockPrefix, ref configString);
            _CM1OutputLineFILTER_2.GetEPAConfigString(subBlockPrefix, ref configString);
            _CM1OutputLineFILTER_3.GetEPAConfigString(subBlockPrefix, ref configString);
            _CM1OutputLineFILTER_4.GetEPAConfigString(subBlockPrefix, ref configString);
            _CM1OutputLineGRAPHICEQ_1.GetEPAConfigString(subBlockPrefix, ref configString);
            _CM1OutputLineGRAPHICEQ_2.GetEPAConfigString(subBlockPrefix, ref configString);
            _CM1OutputLineGRAPHICEQ_3.GetEPAConfigString(subBlockPrefix, ref configString);
            _CM1OutputLineGRAPHICEQ_4.GetEPAConfigString(subBlockPrefix, ref configString);
            _CM1OutputLineGRAPHICEQ_5.GetEPAConfigString(subBlockPrefix, ref configString);
            _CM1OutputLineGRAPHICEQ_6.GetEPAConfigString(subBlockPrefix, ref configString);
            _CM1OutputLineGRAPHICEQ_7.GetEPAConfigString(subBlockPrefix, ref configString);
            _CM1OutputLineGRAPHICEQ_8.GetEPAConfigString(subBlockPrefix, ref configString);
            _CM1OutputLineGRAPHICEQ_9.GetEPAConfigString(subBlockPrefix, ref configString);
            _CM1OutputLineGRAPHICEQ_10.GetEPAConfigString(subBlockPrefix, ref configString);
            _CM1OutputLineLIMITER.GetEPAConfigString(subBlockPrefix, ref configString);
            _CM1OutputLineDELAY.GetEPAConfigString(subBlockPrefix, ref configString);
            _CM1OutputLineCOMPRESSOR.GetEPAConfigString(subBlockPrefix, ref configString);
        }

        /// <summary>
        /// Gets the epa configuration string.
        /// </summary>
        /// <param name="configBeginning">The configuration beginning.</param>
        /// <param name="configString">The configuration string.</param>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
        }

        /// <summary>
        /// Gets the epa group configuration string.
        /// </summary>
        /// <param name="configString">The configuration string.</param>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Overwrites configString rather than appending, and has no trailing comma: ID 3 gives
            // "7,3".
            configString = String.Format("{0},{1}", (UInt16)7, ID);
        }

        /// <summary>
        /// Gets the epa macro string.
        /// </summary>
        /// <param name="prefix">The prefix.</param>
        /// <param name="subBlockNumber">The sub block number.</param>
        /// <param name="parameterNumber">The parameter number.</param>
        /// <param name="macrostring">The macrostring.</param>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // For example, prefix "P", sub-block 2 and parameter 5 give "P,2,5,". The sub-block
            // number selects the single sub-block that writes to macrostring.
            String subBlockPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                // The line itself and any unknown sub-block number leave macrostring unchanged.
                case (UInt32)CM1OutputLineSubBlockNumbers.eCM1OUTPUTLINE:
                    break;
                case (UInt32)CM1OutputLineSubBlockNumbers.eCM1OUTPUTLINELEVEL:
                    _CM1OutputLineLEVEL.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)CM1OutputLineSubBlockNumbers.eCM1OUTPUTLINEFILTER_1:
                    _CM1OutputLineFILTER_1.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)CM1OutputLineSubBlockNumbers.eCM1OUTPUTLINEFILTER_2:
                    _CM1OutputLineFILTER_2.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)CM1OutputLineSubBlockNumbers.eCM1OUTPUTLINEFILTER_3:
                    _CM1OutputLineFILTER_3.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)CM1OutputLineSubBlockNumbers.eCM1OUTPUTLINEFILTER_4:
                    _CM1OutputLineFILTER_4.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)CM1OutputLineSubBlockNumbers.eCM1OUTPUTLINEGRAPHICEQ_1:
                    _CM1OutputLineGRAPHICEQ_1.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)CM1OutputLineSubBlockNumbers.eCM1OUTPUTLINEGRAPHICEQ_2:
                    _CM1OutputLineGRAPHICEQ_2.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)CM1OutputLineSubBlockNumbers.eCM1OUTPUTLINEGRAPHICEQ_3:
                    _CM1OutputLineGRAPHICEQ_3.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)CM1OutputLineSubBlockNumbers.eCM1OUTPUTLINEGRAPHICEQ_4:
                    _CM1OutputLineGRAPHICEQ_4.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)CM1OutputLineSubBlockNumbers.eCM1OUTPUTLINEGRAPHICEQ_5:
                    _CM1OutputLineGRAPHICEQ_5.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)CM1OutputLineSubBlockNumbers.eCM1OUTPUTLINEGRAPHICEQ_6:
                    _CM1OutputLineGRAPHICEQ_6.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)CM1OutputLineSubBlockNumbers.eCM1OUTPUTLINEGRAPHICEQ_7:
                    _CM1OutputLineGRAPHICEQ_7.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)CM1OutputLineSubBlockNumbers.eCM1OUTPUTLINEGRAPHICEQ_8:
                    _CM1OutputLineGRAPHICEQ_8.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)CM1OutputLineSubBlockNumbers.eCM1OUTPUTLINEGRAPHICEQ_9:
                    _CM1OutputLineGRAPHICEQ_9.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)CM1OutputLineSubBlockNumbers.eCM1OUTPUTLINEGRAPHICEQ_10:
                    _CM1OutputLineGRAPHICEQ_10.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)CM1OutputLineSubBlockNumbers.eCM1OUTPUTLINELIMITER:
                    _CM1OutputLineLIMITER.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)CM1OutputLineSubBlockNumbers.eCM1OUTPUTLINEDELAY:
                    _CM1OutputLineDELAY.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (UInt32)CM1OutputLineSubBlockNumbers.eCM1OUTPUTLINECOMPRESSOR:
                    _CM1OutputLineCOMPRESSOR.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Gets the epa payload length.
        /// </summary>
        /// <param name="payloadLength">Length of the payload.</param>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // ID_MaxParameterSize is 0, so the string is always "0".
            UInt32 Length = ID_MaxParameterSize;

            payloadLength = String.Format("{0}", Length);
        }

        /// <summary>
        /// Gets the epa command payload.
        /// </summary>
        /// <param name="payload">The payload.</param>
        public virtual void GetEPACommandPayload(ref String payload)
        {
        }

        /// <summary>
        /// Sets the epa command payload.
        /// </summary>
        /// <param name="payload">The payload.</param>
        public virtual void SetEPACommandPayload(String payload)
        {
        }

        /// <summary>
        /// Determines whether [is valid ID] [the specified id].
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns><c>true</c> if [is valid ID] [the specified id]; otherwise, <c>false</c>.</returns>
        protected bool IsValidID(UInt32 id)
        {
            bool ret = true;
            // The range is checked first, then the step. ID_Max is exempt from the step check so
            // the clamped maximum is always accepted. With ID_Increment 1 the remainder is always
            // 0; with an increment of 4, for example, 10 would fail and 12 would pass.
            if (id < ID_Min || id > ID_Max)
            {
                ret = false;
            }
            else if (id % ID_Increment != 0 && id != ID_Max)
            {
                ret = false;
            }

            return ret;
        }
        /// <summary>
        /// CM1OutputLineLEVELs the equals.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if equal, <c>false</c> otherwise.</returns>
        public Boolean CM1OutputLineLEVELEquals (CCM1OutputLineLEVEL other)
        {
            // Compares only the LEVEL sub-block and ignores the ID and all other sub-blocks. Each
            // method below does the same for its own sub-block.
            return _CM1OutputLineLEVEL.Equals(other);
        }
        /// <summary>
        /// CM1OutputLineFILTER_1s the equals.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if equal, <c>false</c> otherwise.</returns>
        public Boolean CM1OutputLineFILTER_1Equals (CCM1OutputLineFILTER_1 other)
        {
            return _CM1OutputLineFILTER_1.Equals(other);
        }
        /// <summary>
        /// CM1OutputLineFILTER_2s the equals.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if equal, <c>false</c> otherwise.</returns>
        public Boolean CM1OutputLineFILTER_2Equals (CCM1OutputLineFILTER_2 other)
        {
            return _CM1OutputLineFILTER_2.Equals(other);
        }
        /// <summary>
        /// CM1OutputLineFILTER_3s the equals.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if equal, <c>false</c> otherwise.</returns>
        public Boolean CM1OutputLineFILTER_3Equals (CCM1OutputLineFILTER_3 other)
        {
            return _CM1OutputLineFILTER_3.Equals(other);
        }
        /// <summary>
        /// CM1OutputLineFILTER_4s the equals.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if equal, <c>false</c> otherwise.</returns>
        public Boolean CM1OutputLineFILTER_4Equals (CCM1OutputLineFILTER_4 other)
        {
            return _CM1OutputLineFILTER_4.Equals(other);
        }
        /// <summary>
        /// CM1OutputLineGRAPHICEQ_1s the equals.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if equal, <c>false</c> otherwise.</returns>
        public Boolean CM1OutputLineGRAPHICEQ_1Equals (CCM1OutputLineGRAPHICEQ_1 other)
        {
            return _CM1OutputLineGRAPHICEQ_1.Equals(other);
        }
        /// <summary>
        /// CM1OutputLineGRAPHICEQ_2s the equals.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if equal, <c>false</c> otherwise.</returns>
        public Boolean CM1OutputLineGRAPHICEQ_2Equals (CCM1OutputLineGRAPHICEQ_2 other)
        {
            return _CM1OutputLineGRAPHICEQ_2.Equals(other);
        }
        /// <summary>
        /// CM1OutputLineGRAPHICEQ_3s the equals.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if equal, <c>false</c> otherwise.</returns>
        public Boolean CM1OutputLineGRAPHICEQ_3Equals (CCM1OutputLineGRAPHICEQ_3 other)
        {
            return _CM1OutputLineGRAPHICEQ_3.Equals(other);
        }
        /// <summary>
        /// CM1OutputLineGRAPHICEQ_4s the equals.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if equal, <c>false</c> otherwise.</returns>
        public Boolean CM1OutputLineGRAPHICEQ_4Equals (CCM1OutputLineGRAPHICEQ_4 other)
        {
            return _CM1OutputLineGRAPHICEQ_4.Equals(other);
        }
        /// <summary>
        /// CM1OutputLineGRAPHICEQ_5s the equals.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if equal, <c>false</c> otherwise.</returns>
        public Boolean CM1OutputLineGRAPHICEQ_5Equals (CCM1OutputLineGRAPHICEQ_5 other)
        {
            return _CM1OutputLineGRAPHICEQ_5.Equals(other);
        }
        /// <summary>
        /// CM1OutputLineGRAPHICEQ_6s the equals.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if equal, <c>false</c> otherwise.</returns>
        public Boolean CM1OutputLineGRAPHICEQ_6Equals (CCM1OutputLineGRAPHICEQ_6 other)
        {
            return _CM1OutputLineGRAPHICEQ_6.Equals(other);
        }
        /// <summary>
        /// CM1OutputLineGRAPHICEQ_7s the equals.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if equal, <c>false</c> otherwise.</returns>
        public Boolean CM1OutputLineGRAPHICEQ_7Equals (CCM1OutputLineGRAPHICEQ_7 other)
        {
            return _CM1OutputLineGRAPHICEQ_7.Equals(other);
        }
        /// <summary>
        /// CM1OutputLineGRAPHICEQ_8s the equals.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if equal, <c>false</c> otherwise.</returns>
        public Boolean CM1OutputLineGRAPHICEQ_8Equals (CCM1OutputLineGRAPHICEQ_8 other)
        {
            return _CM1OutputLineGRAPHICEQ_8.Equals(other);
        }
        /// <summary>
        /// CM1OutputLineGRAPHICEQ_9s the equals.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if equal, <c>false</c> otherwise.</returns>
        public Boolean CM1OutputLineGRAPHICEQ_9Equals (CCM1OutputLineGRAPHICEQ_9 other)
        {
            return _CM1OutputLineGRAPHICEQ_9.Equals(other);
        }
        /// <summary>
        /// CM1OutputLineGRAPHICEQ_10s the equals.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if equal, <c>false</c> otherwise.</returns>
        public Boolean CM1OutputLineGRAPHICEQ_10Equals (CCM1OutputLineGRAPHICEQ_10 other)
        {
            return _CM1OutputLineGRAPHICEQ_10.Equals(other);
        }
        /// <summary>
        /// CM1OutputLineLIMITERs the equals.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if equal, <c>false</c> otherwise.</returns>
        public Boolean CM1OutputLineLIMITEREquals (CCM1OutputLineLIMITER other)
        {
            return _CM1OutputLineLIMITER.Equals(other);
        }
        /// <summary>
        /// CM1OutputLineDELAYs the equals.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if equal, <c>false</c> otherwise.</returns>
        public Boolean CM1OutputLineDELAYEquals (CCM1OutputLineDELAY other)
        {
            return _CM1OutputLineDELAY.Equals(other);
        }
        /// <summary>
        /// CM1OutputLineCOMPRESSORs the equals.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if equal, <c>false</c> otherwise.</returns>
        public Boolean CM1OutputLineCOMPRESSOREquals (CCM1OutputLineCOMPRESSOR other)
        {
            return _CM1OutputLineCOMPRESSOR.Equals(other);
        }
        /// <summary>
        /// Called when [property changed].
        /// </summary>
        /// <param name="name">The name.</param>
        protected virtual void OnPropertyChanged(String name)
        {
            // Both conditions are needed. With no handler there is nothing to call, and
            // _SendNotification is false while SetPayloadData applies a payload without
            // notifications.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }
    };
};
