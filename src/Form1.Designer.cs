namespace UHFReader28VBDemo {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : System.Windows.Forms.Form
    {
        // フォームがコンポーネントの一覧をクリーンアップするために dispose をオーバーライドします。
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }
        
        // Windows フォーム デザイナで必要です。
        private System.ComponentModel.IContainer components;
        
        // メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。
        // Windows フォーム デザイナを使用して変更できます。  
        // コード エディタを使用して、このプロシージャに変更を加えないでください。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GroupBox1 = new GroupBox();
            this.ComboBox_baud2 = new ComboBox();
            this.label47 = new Label();
            this.ComboBox_AlreadyOpenCOM = new ComboBox();
            this.label3 = new Label();
            this.ClosePort = new Button();
            this.OpenPort = new Button();
            this.Edit_CmdComAddr = new TextBox();
            this.Label2 = new Label();
            this.ComboBox_COM = new ComboBox();
            this.Label1 = new Label();
            this.GroupBox2 = new GroupBox();
            this.Button1 = new Button();
            this.ComboBox1 = new ComboBox();
            this.ListBox1 = new ListBox();
            this.Button2 = new Button();
            this.Button3 = new Button();
            this.Timer1 = new Timer(this.components);
            this.GroupBox1.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.ComboBox_baud2);
            this.GroupBox1.Controls.Add(this.label47);
            this.GroupBox1.Controls.Add(this.ComboBox_AlreadyOpenCOM);
            this.GroupBox1.Controls.Add(this.label3);
            this.GroupBox1.Controls.Add(this.ClosePort);
            this.GroupBox1.Controls.Add(this.OpenPort);
            this.GroupBox1.Controls.Add(this.Edit_CmdComAddr);
            this.GroupBox1.Controls.Add(this.Label2);
            this.GroupBox1.Controls.Add(this.ComboBox_COM);
            this.GroupBox1.Controls.Add(this.Label1);
            this.GroupBox1.Location = new Point(2, 2);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new Size(131, 206);
            this.GroupBox1.TabIndex = 42;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "COM";
            // 
            // ComboBox_baud2
            // 
            this.ComboBox_baud2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox_baud2.FormattingEnabled = true;
            this.ComboBox_baud2.Items.AddRange(new object[] {"9600bps", "19200bps", "38400bps", "57600bps", "115200bps"});
            this.ComboBox_baud2.Location = new Point(8, 110);
            this.ComboBox_baud2.Name = "ComboBox_baud2";
            this.ComboBox_baud2.Size = new Size(116, 20);
            this.ComboBox_baud2.TabIndex = 14;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new Point(8, 95);
            this.label47.Name = "label47";
            this.label47.Size = new Size(65, 12);
            this.label47.TabIndex = 13;
            this.label47.Text = "Baud Rate:";
            // 
            // ComboBox_AlreadyOpenCOM
            // 
            this.ComboBox_AlreadyOpenCOM.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox_AlreadyOpenCOM.FormattingEnabled = true;
            this.ComboBox_AlreadyOpenCOM.Location = new Point(5, 153);
            this.ComboBox_AlreadyOpenCOM.Name = "ComboBox_AlreadyOpenCOM";
            this.ComboBox_AlreadyOpenCOM.Size = new Size(120, 20);
            this.ComboBox_AlreadyOpenCOM.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(6, 136);
            this.label3.Name = "label3";
            this.label3.Size = new Size(101, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "Opened COM Port:";
            // 
            // ClosePort
            // 
            this.ClosePort.Location = new Point(5, 177);
            this.ClosePort.Name = "ClosePort";
            this.ClosePort.Size = new Size(120, 23);
            this.ClosePort.TabIndex = 5;
            this.ClosePort.Text = "ClosePort";
            this.ClosePort.UseVisualStyleBackColor = true;
            // 
            // OpenPort
            // 
            this.OpenPort.Location = new Point(5, 66);
            this.OpenPort.Name = "OpenPort";
            this.OpenPort.Size = new Size(120, 23);
            this.OpenPort.TabIndex = 4;
            this.OpenPort.Text = "Open COM Port";
            this.OpenPort.UseVisualStyleBackColor = true;
            // 
            // Edit_CmdComAddr
            // 
            this.Edit_CmdComAddr.BackColor = SystemColors.Window;
            this.Edit_CmdComAddr.Location = new Point(98, 39);
            this.Edit_CmdComAddr.MaxLength = 2;
            this.Edit_CmdComAddr.Name = "Edit_CmdComAddr";
            this.Edit_CmdComAddr.Size = new Size(27, 21);
            this.Edit_CmdComAddr.TabIndex = 3;
            this.Edit_CmdComAddr.Text = "FF";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new Point(6, 42);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(95, 12);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "Reader Address:";
            // 
            // ComboBox_COM
            // 
            this.ComboBox_COM.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox_COM.FormattingEnabled = true;
            this.ComboBox_COM.Location = new Point(65, 13);
            this.ComboBox_COM.Name = "ComboBox_COM";
            this.ComboBox_COM.Size = new Size(60, 20);
            this.ComboBox_COM.TabIndex = 1;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(5, 21);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(65, 12);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "COM Port：";
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.Button1);
            this.GroupBox2.Controls.Add(this.ComboBox1);
            this.GroupBox2.Location = new Point(2, 212);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new Size(131, 75);
            this.GroupBox2.TabIndex = 43;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Work Mode";
            // 
            // Button1
            // 
            this.Button1.Enabled = false;
            this.Button1.Location = new Point(5, 46);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(122, 23);
            this.Button1.TabIndex = 1;
            this.Button1.Text = "Set";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // ComboBox1
            // 
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Items.AddRange(new object[] {"Answer Mode", "Auto_Running Mode", "Tigger Mode(Low)", "Tigger Mode(High)"});
            this.ComboBox1.Location = new Point(6, 20);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new Size(121, 20);
            this.ComboBox1.TabIndex = 0;
            // 
            // ListBox1
            // 
            this.ListBox1.FormattingEnabled = true;
            this.ListBox1.ItemHeight = 12;
            this.ListBox1.Location = new Point(139, 8);
            this.ListBox1.Name = "ListBox1";
            this.ListBox1.Size = new Size(360, 256);
            this.ListBox1.TabIndex = 44;
            // 
            // Button2
            // 
            this.Button2.Enabled = false;
            this.Button2.Location = new Point(424, 269);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(75, 23);
            this.Button2.TabIndex = 45;
            this.Button2.Text = "Clear";
            this.Button2.UseVisualStyleBackColor = true;
            // 
            // Button3
            // 
            this.Button3.Enabled = false;
            this.Button3.Location = new Point(342, 269);
            this.Button3.Name = "Button3";
            this.Button3.Size = new Size(75, 23);
            this.Button3.TabIndex = 46;
            this.Button3.Text = "Query";
            this.Button3.UseVisualStyleBackColor = true;
            // 
            // Timer1
            // 
            this.Timer1.Interval = 20;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(503, 293);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.ListBox1);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.GroupBox1);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "UHFReader28 VB Demo v1.0";
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        internal virtual GroupBox GroupBox1
        {
            [DebuggerNonUserCode()]
            get { return _GroupBox1; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set { _GroupBox1 = value; }
        }

        private GroupBox _GroupBox1;

        private ComboBox _ComboBox_baud2;
        
        private ComboBox ComboBox_baud2
        {
            [DebuggerNonUserCode()]
            get { return _ComboBox_baud2; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set { _ComboBox_baud2 = value; }
        }
        
        private Label _label47;
        
        private Label label47
        {
            [DebuggerNonUserCode()]
            get { return _label47; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set { _label47 = value; }
        }
        
        private ComboBox _ComboBox_AlreadyOpenCOM;
        
        private ComboBox ComboBox_AlreadyOpenCOM
        {
            [DebuggerNonUserCode()]
            get { return _ComboBox_AlreadyOpenCOM; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set { _ComboBox_AlreadyOpenCOM = value; }
        }
        
        private Label _label3;
        
        private Label label3
        {
            [DebuggerNonUserCode()]
            get { return _label3; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set { _label3 = value; }
        }
        
        internal virtual Button ClosePort
        {
            [DebuggerNonUserCode()]
            get { return _ClosePort; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                if (_ClosePort != null)
                {
                    _ClosePort.Click -= new EventHandler(ClosePort_Click);
                }
                _ClosePort = value;
                if (_ClosePort != null)
                {
                    _ClosePort.Click += new EventHandler(ClosePort_Click);
                }
            }
        }
        private Button _ClosePort;
        
        internal virtual Button OpenPort
        {
            [DebuggerNonUserCode()]
            get { return _OpenPort; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                if (_OpenPort != null)
                {
                    _OpenPort.Click -= new EventHandler(OpenPort_Click);
                }
                _OpenPort = value;
                if (_OpenPort != null)
                {
                    _OpenPort.Click += new EventHandler(OpenPort_Click);
                }
            }
        }
        private Button _OpenPort;
        internal virtual TextBox Edit_CmdComAddr
        {
            [DebuggerNonUserCode()]
            get { return _Edit_CmdComAddr; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set { _Edit_CmdComAddr = value; }
        }
        
        private TextBox _Edit_CmdComAddr;
        
        internal virtual Label Label2
        {
            [DebuggerNonUserCode()]
            get { return _Label2; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set { _Label2 = value; }
        }
        
        private Label _Label2;
        
        internal virtual ComboBox ComboBox_COM
        {
            [DebuggerNonUserCode()]
            get { return _ComboBox_COM; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                if (_ComboBox_COM != null)
                {
                    _ComboBox_COM.SelectedIndexChanged -= new EventHandler(ComboBox_COM_SelectedIndexChanged);
                }
                _ComboBox_COM = value;
                if (_ComboBox_COM != null)
                {
                    _ComboBox_COM.SelectedIndexChanged += new EventHandler(ComboBox_COM_SelectedIndexChanged);
                }
            }
        }
        private ComboBox _ComboBox_COM;
        internal virtual Label Label1
        {
            [DebuggerNonUserCode()]
            get { return _Label1; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set { _Label1 = value; }
        }
        
        private Label _Label1;
        
        internal virtual GroupBox GroupBox2
        {
            [DebuggerNonUserCode()]
            get { return _GroupBox2; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set { _GroupBox2 = value; }
        }
        
        private GroupBox _GroupBox2;
        
        internal virtual ComboBox ComboBox1
        {
            [DebuggerNonUserCode()]
            get { return _ComboBox1; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set { _ComboBox1 = value; }
        }
        
        private ComboBox _ComboBox1;
        
        internal virtual Button Button1
        {
            [DebuggerNonUserCode()]
            get { return _Button1; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                if (_Button1 != null)
                {
                    _Button1.Click -= new EventHandler(Button1_Click);
                }
                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += new EventHandler(Button1_Click);
                }
            }
        }
        private Button _Button1;
        
        internal virtual ListBox ListBox1
        {
            [DebuggerNonUserCode()]
            get { return _ListBox1; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set { _ListBox1 = value; }
        }
        
        private ListBox _ListBox1;
        
        internal virtual Button Button2
        {
            [DebuggerNonUserCode()]
            get { return _Button2; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                if (_Button2 != null)
                {
                    _Button2.Click -= new EventHandler(Button2_Click);
                }
                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += new EventHandler(Button2_Click);
                }
            }
        }
        private Button _Button2;
        
        internal virtual Button Button3
        {
            [DebuggerNonUserCode()]
            get { return _Button3; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                if (_Button3 != null)
                {
                    _Button3.Click -= new EventHandler(Button3_Click);
                }
                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += new EventHandler(Button3_Click);
                }
            }
        }
        private Button _Button3;
        
        internal virtual Timer Timer1
        {
            [DebuggerNonUserCode()]
            get { return _Timer1; }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
            set
            {
                if (_Timer1 != null)
                {
                    _Timer1.Tick -= new EventHandler(Timer1_Tick);
                }
                _Timer1 = value;
                if (_Timer1 != null)
                {
                    _Timer1.Tick += new EventHandler(Timer1_Tick);
                }
            }
        }
        private Timer _Timer1;
    }
}
