using System.Collections.Generic;
using System.ComponentModel;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Hopalong_Fractals
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : Form
    {
        public Form1()
        {
            Load += Form1_Load;
            __ENCAddToList(this);
            InitializeComponent();
        }

        // WeakReference
        private static List<WeakReference> __ENCList = new List<WeakReference>();

        [DebuggerNonUserCode()]
        private static void __ENCAddToList(object value)
        {
            lock (__ENCList)
            {
                if (__ENCList.Count == __ENCList.Capacity)
                {
                    // Perform cleanup step.
                    int index = 0;
                    int __EncIndex = 0;
                    foreach (WeakReference __Item in __ENCList.ToArray())
                    {
                        if (__Item.IsAlive == true)
                        {
                            if (__EncIndex != index)
                                __ENCList[index] = __Item;
                            index += 1;
                        }
                        __EncIndex += 1;
                    }
                    __ENCList.RemoveRange(index, __ENCList.Count - index);
                    __ENCList.Capacity = __ENCList.Count;
                }
                __ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
            }
        }

        // Form1 overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private IContainer components;
        [AccessedThroughProperty("PictureBox1")]
        private PictureBox _PictureBox1;

        internal virtual PictureBox PictureBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _PictureBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                PaintEventHandler obj = PictureBox1_Paint;
                MouseEventHandler obj1 = PictureBox1_MouseClick;
                if (_PictureBox1 is object)
                {
                    _PictureBox1.Paint -= obj;
                    _PictureBox1.MouseClick -= obj1;
                }

                _PictureBox1 = value;
                if (_PictureBox1 is object)
                {
                    _PictureBox1.Paint += obj;
                    _PictureBox1.MouseClick += obj1;
                }
            }
        }

        [AccessedThroughProperty("NumericUpDown1")]
        private NumericUpDown _NumericUpDown1;

        internal virtual NumericUpDown NumericUpDown1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _NumericUpDown1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = NumericUpDown1_ValueChanged;
                if (_NumericUpDown1 is object)
                {
                    _NumericUpDown1.ValueChanged -= obj;
                }

                _NumericUpDown1 = value;
                if (_NumericUpDown1 is object)
                {
                    _NumericUpDown1.ValueChanged += obj;
                }
            }
        }

        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        internal virtual Label Label1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label1 = value;
            }
        }

        [AccessedThroughProperty("Label2")]
        private Label _Label2;

        internal virtual Label Label2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label2 = value;
            }
        }

        [AccessedThroughProperty("NumericUpDown2")]
        private NumericUpDown _NumericUpDown2;

        internal virtual NumericUpDown NumericUpDown2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _NumericUpDown2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = NumericUpDown1_ValueChanged;
                if (_NumericUpDown2 is object)
                {
                    _NumericUpDown2.ValueChanged -= obj;
                }

                _NumericUpDown2 = value;
                if (_NumericUpDown2 is object)
                {
                    _NumericUpDown2.ValueChanged += obj;
                }
            }
        }

        [AccessedThroughProperty("Label3")]
        private Label _Label3;

        internal virtual Label Label3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label3 = value;
            }
        }

        [AccessedThroughProperty("NumericUpDown3")]
        private NumericUpDown _NumericUpDown3;

        internal virtual NumericUpDown NumericUpDown3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _NumericUpDown3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = NumericUpDown1_ValueChanged;
                if (_NumericUpDown3 is object)
                {
                    _NumericUpDown3.ValueChanged -= obj;
                }

                _NumericUpDown3 = value;
                if (_NumericUpDown3 is object)
                {
                    _NumericUpDown3.ValueChanged += obj;
                }
            }
        }

        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        internal virtual Button Button1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = ResetButton1_Click;
                if (_Button1 is object)
                {
                    _Button1.Click -= obj;
                }

                _Button1 = value;
                if (_Button1 is object)
                {
                    _Button1.Click += obj;
                }
            }
        }

        [AccessedThroughProperty("Button2")]
        private Button _Button2;

        internal virtual Button Button2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = Button2_Click;
                if (_Button2 is object)
                {
                    _Button2.Click -= obj;
                }

                _Button2 = value;
                if (_Button2 is object)
                {
                    _Button2.Click += obj;
                }
            }
        }

        [AccessedThroughProperty("Timer1")]
        private Timer _Timer1;

        internal virtual Timer Timer1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Timer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = Timer1_Tick;
                if (_Timer1 is object)
                {
                    _Timer1.Tick -= obj;
                }

                _Timer1 = value;
                if (_Timer1 is object)
                {
                    _Timer1.Tick += obj;
                }
            }
        }

        [AccessedThroughProperty("Label4")]
        private Label _Label4;

        internal virtual Label Label4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label4 = value;
            }
        }

        [AccessedThroughProperty("NumericUpDown4")]
        private NumericUpDown _NumericUpDown4;

        internal virtual NumericUpDown NumericUpDown4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _NumericUpDown4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = NumericUpDown1_ValueChanged;
                if (_NumericUpDown4 is object)
                {
                    _NumericUpDown4.ValueChanged -= obj;
                }

                _NumericUpDown4 = value;
                if (_NumericUpDown4 is object)
                {
                    _NumericUpDown4.ValueChanged += obj;
                }
            }
        }

        [AccessedThroughProperty("GroupBox1")]
        private GroupBox _GroupBox1;

        internal virtual GroupBox GroupBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _GroupBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _GroupBox1 = value;
            }
        }

        [AccessedThroughProperty("GroupBox2")]
        private GroupBox _GroupBox2;

        internal virtual GroupBox GroupBox2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _GroupBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _GroupBox2 = value;
            }
        }

        [AccessedThroughProperty("RadioButton6")]
        private RadioButton _RadioButton6;

        internal virtual RadioButton RadioButton6
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = RadioButton1_CheckedChanged;
                if (_RadioButton6 is object)
                {
                    _RadioButton6.CheckedChanged -= obj;
                }

                _RadioButton6 = value;
                if (_RadioButton6 is object)
                {
                    _RadioButton6.CheckedChanged += obj;
                }
            }
        }

        [AccessedThroughProperty("RadioButton5")]
        private RadioButton _RadioButton5;

        internal virtual RadioButton RadioButton5
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = RadioButton1_CheckedChanged;
                if (_RadioButton5 is object)
                {
                    _RadioButton5.CheckedChanged -= obj;
                }

                _RadioButton5 = value;
                if (_RadioButton5 is object)
                {
                    _RadioButton5.CheckedChanged += obj;
                }
            }
        }

        [AccessedThroughProperty("RadioButton4")]
        private RadioButton _RadioButton4;

        internal virtual RadioButton RadioButton4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = RadioButton1_CheckedChanged;
                if (_RadioButton4 is object)
                {
                    _RadioButton4.CheckedChanged -= obj;
                }

                _RadioButton4 = value;
                if (_RadioButton4 is object)
                {
                    _RadioButton4.CheckedChanged += obj;
                }
            }
        }

        [AccessedThroughProperty("RadioButton3")]
        private RadioButton _RadioButton3;

        internal virtual RadioButton RadioButton3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = RadioButton1_CheckedChanged;
                if (_RadioButton3 is object)
                {
                    _RadioButton3.CheckedChanged -= obj;
                }

                _RadioButton3 = value;
                if (_RadioButton3 is object)
                {
                    _RadioButton3.CheckedChanged += obj;
                }
            }
        }

        [AccessedThroughProperty("RadioButton2")]
        private RadioButton _RadioButton2;

        internal virtual RadioButton RadioButton2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = RadioButton1_CheckedChanged;
                if (_RadioButton2 is object)
                {
                    _RadioButton2.CheckedChanged -= obj;
                }

                _RadioButton2 = value;
                if (_RadioButton2 is object)
                {
                    _RadioButton2.CheckedChanged += obj;
                }
            }
        }

        [AccessedThroughProperty("RadioButton1")]
        private RadioButton _RadioButton1;

        internal virtual RadioButton RadioButton1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = RadioButton1_CheckedChanged;
                if (_RadioButton1 is object)
                {
                    _RadioButton1.CheckedChanged -= obj;
                }

                _RadioButton1 = value;
                if (_RadioButton1 is object)
                {
                    _RadioButton1.CheckedChanged += obj;
                }
            }
        }

        [AccessedThroughProperty("GroupBox3")]
        private GroupBox _GroupBox3;

        internal virtual GroupBox GroupBox3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _GroupBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _GroupBox3 = value;
            }
        }

        [AccessedThroughProperty("RadioButton9")]
        private RadioButton _RadioButton9;

        internal virtual RadioButton RadioButton9
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = RadioButton9_CheckedChanged;
                if (_RadioButton9 is object)
                {
                    _RadioButton9.CheckedChanged -= obj;
                }

                _RadioButton9 = value;
                if (_RadioButton9 is object)
                {
                    _RadioButton9.CheckedChanged += obj;
                }
            }
        }

        [AccessedThroughProperty("RadioButton8")]
        private RadioButton _RadioButton8;

        internal virtual RadioButton RadioButton8
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = RadioButton9_CheckedChanged;
                if (_RadioButton8 is object)
                {
                    _RadioButton8.CheckedChanged -= obj;
                }

                _RadioButton8 = value;
                if (_RadioButton8 is object)
                {
                    _RadioButton8.CheckedChanged += obj;
                }
            }
        }

        [AccessedThroughProperty("RadioButton7")]
        private RadioButton _RadioButton7;

        internal virtual RadioButton RadioButton7
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = RadioButton9_CheckedChanged;
                if (_RadioButton7 is object)
                {
                    _RadioButton7.CheckedChanged -= obj;
                }

                _RadioButton7 = value;
                if (_RadioButton7 is object)
                {
                    _RadioButton7.CheckedChanged += obj;
                }
            }
        }

        [AccessedThroughProperty("Label5")]
        private Label _Label5;

        internal virtual Label Label5
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label5 = value;
            }
        }

        [AccessedThroughProperty("GroupBox4")]
        private GroupBox _GroupBox4;

        internal virtual GroupBox GroupBox4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _GroupBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _GroupBox4 = value;
            }
        }

        [AccessedThroughProperty("Label6")]
        private Label _Label6;

        internal virtual Label Label6
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label6 = value;
            }
        }

        [AccessedThroughProperty("Label7")]
        private Label _Label7;

        internal virtual Label Label7
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label7 = value;
            }
        }

        [AccessedThroughProperty("Label8")]
        private Label _Label8;

        internal virtual Label Label8
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label8 = value;
            }
        }

        [AccessedThroughProperty("Button3")]
        private Button _Button3;

        internal virtual Button Button3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = SaveImageButton3_Click;
                if (_Button3 is object)
                {
                    _Button3.Click -= obj;
                }

                _Button3 = value;
                if (_Button3 is object)
                {
                    _Button3.Click += obj;
                }
            }
        }

        [AccessedThroughProperty("SaveFileDialog1")]
        private SaveFileDialog _SaveFileDialog1;

        internal virtual SaveFileDialog SaveFileDialog1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _SaveFileDialog1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _SaveFileDialog1 = value;
            }
        }

        [AccessedThroughProperty("ComboBox1")]
        private ComboBox _ComboBox1;

        internal virtual ComboBox ComboBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ComboBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = ComboBox1_SelectedIndexChanged;
                if (_ComboBox1 is object)
                {
                    _ComboBox1.SelectedIndexChanged -= obj;
                }

                _ComboBox1 = value;
                if (_ComboBox1 is object)
                {
                    _ComboBox1.SelectedIndexChanged += obj;
                }
            }
        }

        [AccessedThroughProperty("Label10")]
        private Label _Label10;

        internal virtual Label Label10
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label10 = value;
            }
        }

        [AccessedThroughProperty("CheckBox1")]
        private CheckBox _CheckBox1;

        internal virtual CheckBox CheckBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _CheckBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = CheckBox1_CheckedChanged;
                if (_CheckBox1 is object)
                {
                    _CheckBox1.CheckedChanged -= obj;
                }

                _CheckBox1 = value;
                if (_CheckBox1 is object)
                {
                    _CheckBox1.CheckedChanged += obj;
                }
            }
        }

        [AccessedThroughProperty("Label11")]
        private Label _Label11;

        internal virtual Label Label11
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label11 = value;
            }
        }

        [AccessedThroughProperty("Button4")]
        private Button _Button4;

        internal virtual Button Button4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = Button4_Click;
                if (_Button4 is object)
                {
                    _Button4.Click -= obj;
                }

                _Button4 = value;
                if (_Button4 is object)
                {
                    _Button4.Click += obj;
                }
            }
        }

        [AccessedThroughProperty("NumericUpDown5")]
        private NumericUpDown _NumericUpDown5;

        internal virtual NumericUpDown NumericUpDown5
        {
            [DebuggerNonUserCode()]
            get
            {
                return _NumericUpDown5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = NumericUpDown1_ValueChanged;
                if (_NumericUpDown5 is object)
                {
                    _NumericUpDown5.ValueChanged -= obj;
                }

                _NumericUpDown5 = value;
                if (_NumericUpDown5 is object)
                {
                    _NumericUpDown5.ValueChanged += obj;
                }
            }
        }

        [AccessedThroughProperty("Label9")]
        private Label _Label9;

        internal virtual Label Label9
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label9 = value;
            }
        }

        [AccessedThroughProperty("PictureBox2")]
        private PictureBox _PictureBox2;

        internal virtual PictureBox PictureBox2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _PictureBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                PaintEventHandler obj = PictureBox2_Paint;
                if (_PictureBox2 is object)
                {
                    _PictureBox2.Paint -= obj;
                }

                _PictureBox2 = value;
                if (_PictureBox2 is object)
                {
                    _PictureBox2.Paint += obj;
                }
            }
        }

        [AccessedThroughProperty("CheckBox2")]
        private CheckBox _CheckBox2;

        internal virtual CheckBox CheckBox2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _CheckBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _CheckBox2 = value;
            }
        }

        [AccessedThroughProperty("RadioButton10")]
        private RadioButton _RadioButton10;

        internal virtual RadioButton RadioButton10
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RadioButton10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler obj = RadioButton9_CheckedChanged;
                if (_RadioButton10 is object)
                {
                    _RadioButton10.CheckedChanged -= obj;
                }

                _RadioButton10 = value;
                if (_RadioButton10 is object)
                {
                    _RadioButton10.CheckedChanged += obj;
                }
            }
        }

        [AccessedThroughProperty("NumericUpDown6")]
        private NumericUpDown _NumericUpDown6;

        internal virtual NumericUpDown NumericUpDown6
        {
            [DebuggerNonUserCode()]
            get
            {
                return _NumericUpDown6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _NumericUpDown6 = value;
            }
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            PictureBox1 = new PictureBox();
            NumericUpDown1 = new NumericUpDown();
            Label1 = new Label();
            Label2 = new Label();
            NumericUpDown2 = new NumericUpDown();
            Label3 = new Label();
            NumericUpDown3 = new NumericUpDown();
            Button1 = new Button();
            Button2 = new Button();
            Timer1 = new Timer(components);
            Label4 = new Label();
            NumericUpDown4 = new NumericUpDown();
            GroupBox1 = new GroupBox();
            NumericUpDown5 = new NumericUpDown();
            Label9 = new Label();
            Label10 = new Label();
            GroupBox2 = new GroupBox();
            RadioButton6 = new RadioButton();
            RadioButton5 = new RadioButton();
            RadioButton4 = new RadioButton();
            RadioButton3 = new RadioButton();
            RadioButton2 = new RadioButton();
            RadioButton1 = new RadioButton();
            GroupBox3 = new GroupBox();
            RadioButton10 = new RadioButton();
            CheckBox2 = new CheckBox();
            PictureBox2 = new PictureBox();
            RadioButton9 = new RadioButton();
            RadioButton8 = new RadioButton();
            RadioButton7 = new RadioButton();
            Label5 = new Label();
            GroupBox4 = new GroupBox();
            Label11 = new Label();
            Label6 = new Label();
            Label7 = new Label();
            Label8 = new Label();
            Button3 = new Button();
            SaveFileDialog1 = new SaveFileDialog();
            ComboBox1 = new ComboBox();
            CheckBox1 = new CheckBox();
            Button4 = new Button();
            NumericUpDown6 = new NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown4).BeginInit();
            GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown5).BeginInit();
            GroupBox2.SuspendLayout();
            GroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox2).BeginInit();
            GroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown6).BeginInit();
            SuspendLayout();
            // 
            // PictureBox1
            // 
            PictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            PictureBox1.Location = new System.Drawing.Point(19, 14);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new System.Drawing.Size(600, 600);
            PictureBox1.TabIndex = 0;
            PictureBox1.TabStop = false;
            // 
            // NumericUpDown1
            // 
            NumericUpDown1.DecimalPlaces = 2;
            NumericUpDown1.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            NumericUpDown1.Location = new System.Drawing.Point(21, 21);
            NumericUpDown1.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            NumericUpDown1.Minimum = new decimal(new int[] { 20, 0, 0, -2147483648 });
            NumericUpDown1.Name = "NumericUpDown1";
            NumericUpDown1.Size = new System.Drawing.Size(50, 20);
            NumericUpDown1.TabIndex = 1;
            NumericUpDown1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(6, 23);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(13, 13);
            Label1.TabIndex = 2;
            Label1.Text = "a";
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new System.Drawing.Point(76, 23);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(13, 13);
            Label2.TabIndex = 4;
            Label2.Text = "b";
            // 
            // NumericUpDown2
            // 
            NumericUpDown2.DecimalPlaces = 2;
            NumericUpDown2.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            NumericUpDown2.Location = new System.Drawing.Point(92, 21);
            NumericUpDown2.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            NumericUpDown2.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            NumericUpDown2.Name = "NumericUpDown2";
            NumericUpDown2.Size = new System.Drawing.Size(50, 20);
            NumericUpDown2.TabIndex = 3;
            NumericUpDown2.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new System.Drawing.Point(6, 50);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(13, 13);
            Label3.TabIndex = 6;
            Label3.Text = "c";
            // 
            // NumericUpDown3
            // 
            NumericUpDown3.DecimalPlaces = 2;
            NumericUpDown3.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            NumericUpDown3.Location = new System.Drawing.Point(21, 48);
            NumericUpDown3.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            NumericUpDown3.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            NumericUpDown3.Name = "NumericUpDown3";
            NumericUpDown3.Size = new System.Drawing.Size(50, 20);
            NumericUpDown3.TabIndex = 5;
            // 
            // Button1
            // 
            Button1.Location = new System.Drawing.Point(637, 589);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(75, 23);
            Button1.TabIndex = 7;
            Button1.Text = "Reset";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            Button2.Location = new System.Drawing.Point(720, 589);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(75, 23);
            Button2.TabIndex = 8;
            Button2.Text = "Go";
            Button2.UseVisualStyleBackColor = true;
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Location = new System.Drawing.Point(77, 50);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(13, 13);
            Label4.TabIndex = 10;
            Label4.Text = "d";
            // 
            // NumericUpDown4
            // 
            NumericUpDown4.DecimalPlaces = 2;
            NumericUpDown4.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            NumericUpDown4.Location = new System.Drawing.Point(92, 48);
            NumericUpDown4.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            NumericUpDown4.Minimum = new decimal(new int[] { 20, 0, 0, -2147483648 });
            NumericUpDown4.Name = "NumericUpDown4";
            NumericUpDown4.Size = new System.Drawing.Size(50, 20);
            NumericUpDown4.TabIndex = 9;
            NumericUpDown4.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(NumericUpDown5);
            GroupBox1.Controls.Add(Label9);
            GroupBox1.Controls.Add(Label10);
            GroupBox1.Controls.Add(NumericUpDown1);
            GroupBox1.Controls.Add(Label4);
            GroupBox1.Controls.Add(Label1);
            GroupBox1.Controls.Add(NumericUpDown4);
            GroupBox1.Controls.Add(NumericUpDown2);
            GroupBox1.Controls.Add(Label2);
            GroupBox1.Controls.Add(NumericUpDown3);
            GroupBox1.Controls.Add(Label3);
            GroupBox1.Location = new System.Drawing.Point(631, 128);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new System.Drawing.Size(159, 135);
            GroupBox1.TabIndex = 11;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "Parameters";
            // 
            // NumericUpDown5
            // 
            NumericUpDown5.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            NumericUpDown5.Location = new System.Drawing.Point(84, 82);
            NumericUpDown5.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            NumericUpDown5.Name = "NumericUpDown5";
            NumericUpDown5.Size = new System.Drawing.Size(50, 20);
            NumericUpDown5.TabIndex = 13;
            NumericUpDown5.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // Label9
            // 
            Label9.AutoSize = true;
            Label9.Location = new System.Drawing.Point(18, 84);
            Label9.Name = "Label9";
            Label9.Size = new System.Drawing.Size(64, 13);
            Label9.TabIndex = 12;
            Label9.Text = "Scale factor";
            // 
            // Label10
            // 
            Label10.AutoSize = true;
            Label10.Location = new System.Drawing.Point(6, 112);
            Label10.Name = "Label10";
            Label10.Size = new System.Drawing.Size(45, 13);
            Label10.TabIndex = 11;
            Label10.Text = "Label10";
            // 
            // GroupBox2
            // 
            GroupBox2.Controls.Add(RadioButton6);
            GroupBox2.Controls.Add(RadioButton5);
            GroupBox2.Controls.Add(RadioButton4);
            GroupBox2.Controls.Add(RadioButton3);
            GroupBox2.Controls.Add(RadioButton2);
            GroupBox2.Controls.Add(RadioButton1);
            GroupBox2.Location = new System.Drawing.Point(631, 289);
            GroupBox2.Name = "GroupBox2";
            GroupBox2.Size = new System.Drawing.Size(159, 73);
            GroupBox2.TabIndex = 12;
            GroupBox2.TabStop = false;
            GroupBox2.Text = "Palette factor";
            // 
            // RadioButton6
            // 
            RadioButton6.AutoSize = true;
            RadioButton6.Location = new System.Drawing.Point(106, 42);
            RadioButton6.Name = "RadioButton6";
            RadioButton6.Size = new System.Drawing.Size(37, 17);
            RadioButton6.TabIndex = 5;
            RadioButton6.TabStop = true;
            RadioButton6.Tag = "64";
            RadioButton6.Text = "64";
            RadioButton6.UseVisualStyleBackColor = true;
            // 
            // RadioButton5
            // 
            RadioButton5.AutoSize = true;
            RadioButton5.Location = new System.Drawing.Point(57, 42);
            RadioButton5.Name = "RadioButton5";
            RadioButton5.Size = new System.Drawing.Size(37, 17);
            RadioButton5.TabIndex = 4;
            RadioButton5.TabStop = true;
            RadioButton5.Tag = "32";
            RadioButton5.Text = "32";
            RadioButton5.UseVisualStyleBackColor = true;
            // 
            // RadioButton4
            // 
            RadioButton4.AutoSize = true;
            RadioButton4.Location = new System.Drawing.Point(6, 42);
            RadioButton4.Name = "RadioButton4";
            RadioButton4.Size = new System.Drawing.Size(37, 17);
            RadioButton4.TabIndex = 3;
            RadioButton4.TabStop = true;
            RadioButton4.Tag = "16";
            RadioButton4.Text = "16";
            RadioButton4.UseVisualStyleBackColor = true;
            // 
            // RadioButton3
            // 
            RadioButton3.AutoSize = true;
            RadioButton3.Location = new System.Drawing.Point(106, 19);
            RadioButton3.Name = "RadioButton3";
            RadioButton3.Size = new System.Drawing.Size(31, 17);
            RadioButton3.TabIndex = 2;
            RadioButton3.TabStop = true;
            RadioButton3.Tag = "8";
            RadioButton3.Text = "8";
            RadioButton3.UseVisualStyleBackColor = true;
            // 
            // RadioButton2
            // 
            RadioButton2.AutoSize = true;
            RadioButton2.Location = new System.Drawing.Point(57, 19);
            RadioButton2.Name = "RadioButton2";
            RadioButton2.Size = new System.Drawing.Size(31, 17);
            RadioButton2.TabIndex = 1;
            RadioButton2.TabStop = true;
            RadioButton2.Tag = "4";
            RadioButton2.Text = "4";
            RadioButton2.UseVisualStyleBackColor = true;
            // 
            // RadioButton1
            // 
            RadioButton1.AutoSize = true;
            RadioButton1.Location = new System.Drawing.Point(6, 19);
            RadioButton1.Name = "RadioButton1";
            RadioButton1.Size = new System.Drawing.Size(48, 17);
            RadioButton1.TabIndex = 0;
            RadioButton1.TabStop = true;
            RadioButton1.Tag = "0";
            RadioButton1.Text = "B/W";
            RadioButton1.UseVisualStyleBackColor = true;
            // 
            // GroupBox3
            // 
            GroupBox3.Controls.Add(RadioButton10);
            GroupBox3.Controls.Add(CheckBox2);
            GroupBox3.Controls.Add(PictureBox2);
            GroupBox3.Controls.Add(RadioButton9);
            GroupBox3.Controls.Add(RadioButton8);
            GroupBox3.Controls.Add(RadioButton7);
            GroupBox3.Location = new System.Drawing.Point(631, 368);
            GroupBox3.Name = "GroupBox3";
            GroupBox3.Size = new System.Drawing.Size(159, 92);
            GroupBox3.TabIndex = 13;
            GroupBox3.TabStop = false;
            GroupBox3.Text = "Palette order";
            // 
            // RadioButton10
            // 
            RadioButton10.AutoSize = true;
            RadioButton10.Location = new System.Drawing.Point(9, 42);
            RadioButton10.Name = "RadioButton10";
            RadioButton10.Size = new System.Drawing.Size(72, 17);
            RadioButton10.TabIndex = 5;
            RadioButton10.TabStop = true;
            RadioButton10.Tag = "3";
            RadioButton10.Text = "Grayscale";
            RadioButton10.UseVisualStyleBackColor = true;
            // 
            // CheckBox2
            // 
            CheckBox2.AutoSize = true;
            CheckBox2.Location = new System.Drawing.Point(96, 43);
            CheckBox2.Name = "CheckBox2";
            CheckBox2.Size = new System.Drawing.Size(53, 17);
            CheckBox2.TabIndex = 4;
            CheckBox2.Text = "Invert";
            CheckBox2.UseVisualStyleBackColor = true;
            // 
            // PictureBox2
            // 
            PictureBox2.BorderStyle = BorderStyle.FixedSingle;
            PictureBox2.Location = new System.Drawing.Point(9, 66);
            PictureBox2.Name = "PictureBox2";
            PictureBox2.Size = new System.Drawing.Size(135, 20);
            PictureBox2.TabIndex = 3;
            PictureBox2.TabStop = false;
            // 
            // RadioButton9
            // 
            RadioButton9.AutoSize = true;
            RadioButton9.Location = new System.Drawing.Point(106, 19);
            RadioButton9.Name = "RadioButton9";
            RadioButton9.Size = new System.Drawing.Size(48, 17);
            RadioButton9.TabIndex = 2;
            RadioButton9.TabStop = true;
            RadioButton9.Tag = "2";
            RadioButton9.Text = "GBR";
            RadioButton9.UseVisualStyleBackColor = true;
            // 
            // RadioButton8
            // 
            RadioButton8.AutoSize = true;
            RadioButton8.Location = new System.Drawing.Point(57, 19);
            RadioButton8.Name = "RadioButton8";
            RadioButton8.Size = new System.Drawing.Size(48, 17);
            RadioButton8.TabIndex = 1;
            RadioButton8.TabStop = true;
            RadioButton8.Tag = "1";
            RadioButton8.Text = "BRG";
            RadioButton8.UseVisualStyleBackColor = true;
            // 
            // RadioButton7
            // 
            RadioButton7.AutoSize = true;
            RadioButton7.Location = new System.Drawing.Point(8, 19);
            RadioButton7.Name = "RadioButton7";
            RadioButton7.Size = new System.Drawing.Size(48, 17);
            RadioButton7.TabIndex = 0;
            RadioButton7.TabStop = true;
            RadioButton7.Tag = "0";
            RadioButton7.Text = "RGB";
            RadioButton7.UseVisualStyleBackColor = true;
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Location = new System.Drawing.Point(6, 20);
            Label5.Name = "Label5";
            Label5.Size = new System.Drawing.Size(23, 13);
            Label5.TabIndex = 14;
            Label5.Text = "****";
            // 
            // GroupBox4
            // 
            GroupBox4.Controls.Add(Label11);
            GroupBox4.Controls.Add(Label6);
            GroupBox4.Controls.Add(Label5);
            GroupBox4.Location = new System.Drawing.Point(631, 466);
            GroupBox4.Name = "GroupBox4";
            GroupBox4.Size = new System.Drawing.Size(159, 77);
            GroupBox4.TabIndex = 15;
            GroupBox4.TabStop = false;
            GroupBox4.Text = "Information";
            // 
            // Label11
            // 
            Label11.AutoSize = true;
            Label11.Location = new System.Drawing.Point(5, 54);
            Label11.Name = "Label11";
            Label11.Size = new System.Drawing.Size(23, 13);
            Label11.TabIndex = 16;
            Label11.Text = "****";
            // 
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.Location = new System.Drawing.Point(6, 37);
            Label6.Name = "Label6";
            Label6.Size = new System.Drawing.Size(23, 13);
            Label6.TabIndex = 15;
            Label6.Text = "****";
            // 
            // Label7
            // 
            Label7.AutoSize = true;
            Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label7.Location = new System.Drawing.Point(631, 35);
            Label7.Name = "Label7";
            Label7.Size = new System.Drawing.Size(51, 18);
            Label7.TabIndex = 16;
            Label7.Text = "Label7";
            // 
            // Label8
            // 
            Label8.AutoSize = true;
            Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label8.Location = new System.Drawing.Point(631, 58);
            Label8.Name = "Label8";
            Label8.Size = new System.Drawing.Size(51, 18);
            Label8.TabIndex = 17;
            Label8.Text = "Label8";
            // 
            // Button3
            // 
            Button3.Location = new System.Drawing.Point(637, 560);
            Button3.Name = "Button3";
            Button3.Size = new System.Drawing.Size(75, 23);
            Button3.TabIndex = 18;
            Button3.Text = "Save image";
            Button3.UseVisualStyleBackColor = true;
            // 
            // ComboBox1
            // 
            ComboBox1.FormattingEnabled = true;
            ComboBox1.Items.AddRange(new object[] { "Linear complex", "Quadratic complex", "Simple ellipses", "Classic Barry Martin", "Positive Barry Martin", "Additive Barry Martin", "Sinusoidal Barry Martin", "Gingerbread man", "Henon", "Duffing", "Tinkerbell", "De Jong", "Linton 'Ghost'", "Linton 'Tartan'" });
            ComboBox1.Location = new System.Drawing.Point(636, 88);
            ComboBox1.Name = "ComboBox1";
            ComboBox1.Size = new System.Drawing.Size(159, 21);
            ComboBox1.TabIndex = 22;
            // 
            // CheckBox1
            // 
            CheckBox1.AutoSize = true;
            CheckBox1.Location = new System.Drawing.Point(634, 266);
            CheckBox1.Name = "CheckBox1";
            CheckBox1.Size = new System.Drawing.Size(81, 17);
            CheckBox1.TabIndex = 23;
            CheckBox1.Text = "Show origin";
            CheckBox1.UseVisualStyleBackColor = true;
            // 
            // Button4
            // 
            Button4.Image = (System.Drawing.Image)resources.GetObject("Button4.Image");
            Button4.Location = new System.Drawing.Point(770, 560);
            Button4.Name = "Button4";
            Button4.Size = new System.Drawing.Size(25, 23);
            Button4.TabIndex = 24;
            Button4.UseVisualStyleBackColor = true;
            // 
            // NumericUpDown6
            // 
            NumericUpDown6.Increment = new decimal(new int[] { 600, 0, 0, 0 });
            NumericUpDown6.Location = new System.Drawing.Point(723, 562);
            NumericUpDown6.Maximum = new decimal(new int[] { 7200, 0, 0, 0 });
            NumericUpDown6.Minimum = new decimal(new int[] { 600, 0, 0, 0 });
            NumericUpDown6.Name = "NumericUpDown6";
            NumericUpDown6.Size = new System.Drawing.Size(45, 20);
            NumericUpDown6.TabIndex = 25;
            NumericUpDown6.Value = new decimal(new int[] { 1200, 0, 0, 0 });
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(807, 624);
            Controls.Add(NumericUpDown6);
            Controls.Add(Button4);
            Controls.Add(CheckBox1);
            Controls.Add(ComboBox1);
            Controls.Add(Button3);
            Controls.Add(Label8);
            Controls.Add(Label7);
            Controls.Add(GroupBox4);
            Controls.Add(GroupBox3);
            Controls.Add(GroupBox2);
            Controls.Add(GroupBox1);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(PictureBox1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "Form1";
            Text = "Hopalong Fractals";
            ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown1).EndInit();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown2).EndInit();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown3).EndInit();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown4).EndInit();
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown5).EndInit();
            GroupBox2.ResumeLayout(false);
            GroupBox2.PerformLayout();
            GroupBox3.ResumeLayout(false);
            GroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox2).EndInit();
            GroupBox4.ResumeLayout(false);
            GroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown6).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
