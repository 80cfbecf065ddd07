/*
 * A borderless, always-on-top pop-up colour palette. Callers get the shared instance, set X, Y and
 * SelectColor, and subscribe to SelectedColor. On load the window centres itself horizontally just
 * below (X, Y) and fills its panel with one 10×10 swatch for every KnownColor. Clicking a swatch,
 * pressing the no-colour button or accepting a custom colour stores the choice and closes the
 * form, and so does losing focus. Every close raises SelectedColor with the stored colour.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace CustomControls
{
    /// <summary>
    /// 常用颜色提供给用户使用
    /// </summary>
    public delegate void SelectedColorEventHandler(Color color);
    public class frmColor : System.Windows.Forms.Form
    {


        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnTransparent;
        private System.Windows.Forms.Button btnMoreColor;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// The shared instance handed out by frmColorBuild.
        /// </summary>
        private static frmColor _frmColor;
        private Color selectColor;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region 设计器中生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnTransparent = new System.Windows.Forms.Button();
            this.btnMoreColor = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 22);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(196, 152);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // btnTransparent
            // 
            this.btnTransparent.BackColor = System.Drawing.Color.White;
            this.btnTransparent.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTransparent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTransparent.ForeColor = System.Drawing.Color.Black;
            this.btnTransparent.Location = new System.Drawing.Point(0, 0);
            this.btnTransparent.Name = "btnTransparent";
            this.btnTransparent.Size = new System.Drawing.Size(196, 22);
            this.btnTransparent.TabIndex = 1;
            this.btnTransparent.Text = "无色";
            this.btnTransparent.UseVisualStyleBackColor = false;
            this.btnTransparent.Click += new System.EventHandler(this.btnTransparent_Click);
            // 
            // btnMoreColor
            // 
            this.btnMoreColor.BackColor = System.Drawing.Color.White;
            this.btnMoreColor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnMoreColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoreColor.Location = new System.Drawing.Point(0, 174);
            this.btnMoreColor.Name = "btnMoreColor";
            this.btnMoreColor.Size = new System.Drawing.Size(196, 22);
            this.btnMoreColor.TabIndex = 2;
            this.btnMoreColor.Text = "更多颜色...";
            this.btnMoreColor.UseVisualStyleBackColor = false;
            this.btnMoreColor.Click += new System.EventHandler(this.btnMoreColor_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Controls.Add(this.btnTransparent);
            this.panel1.Controls.Add(this.btnMoreColor);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 200);
            this.panel1.TabIndex = 3;
            // 
            // frmColor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(200, 200);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "frmColor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "选择颜色";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmColor_Load);
            this.Deactivate += new System.EventHandler(this.frmColor_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmColor_FormClosing);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        #region 本窗体使用的变量
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// The anchor point the pop-up is placed against when it loads.
        /// </summary>
        private int x = 0;
        private int y = 0;
        #region 构造函数
        public frmColor()
        {
            // Enables double-buffered user painting, which reduces flicker while the many swatch
            // labels repaint.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
        }
        #endregion
        #region 公有属性
        /// <summary>
        /// A new form is built when none exists or the previous one has been disposed, so callers
        /// can reuse this property after a close.
        /// </summary>
        public static frmColor frmColorBuild
        {
            get 
            {
                if (_frmColor == null || _frmColor.IsDisposed)
                    _frmColor = new frmColor();
                return _frmColor;
            }
            set
            {
                _frmColor = value;
            }
        }
        /// <summary>
        /// X
        /// </summary>
        public int X
        {
            get { return x; }
            set { x = value; }
        }
        /// <summary>
        /// Y
        /// </summary>
        public int Y
        {
            get { return y; }
            set { y = value; }
        }
        /// <summary>
        /// 选择的颜色
        /// </summary>
        public Color SelectColor
        {
            get { return selectColor; }
            set { selectColor = value; }
        }
        /// <summary>
        /// 当颜色改变时激发事件
        /// </summary>
        event SelectedColorEventHandler _SelectedColor;
        /// <summary>
        /// The public event forwards to the private one, which FormClosing invokes.
        /// </summary>
        public event SelectedColorEventHandler SelectedColor
        {
            add
            {
                _SelectedColor += value;
            }
            remove
            {
                _SelectedColor -= value;
            }
        }
        #endregion

        private void frmColor_Load(object sender, System.EventArgs e)
        {
            // With X=300, Y=100 and a width of 200, the pop-up lands at (200,113): centred on X
            // and 13 pixels below Y.
            Location = new Point(x - Width / 2, y + 13);
            // Swatches are built in Load, so each form instance fills its panel once; every
            // KnownColor becomes a label coloured by its name.
            Array Colors = Enum.GetValues(typeof(KnownColor));
            Label LBL_Color;
            foreach (object itemColor in Colors)
            {
                LBL_Color = new Label();
                LBL_Color.BackColor = Color.FromName(itemColor.ToString());
                LBL_Color.Size = new Size(10, 10);
                LBL_Color.Click += this._Label_Click;
                LBL_Color.MouseEnter += this._Label_MouseEnter;
                LBL_Color.MouseLeave += this._Label_MouseLeave;
                flowLayoutPanel1.Controls.Add(LBL_Color);
            }
        }

        private void _Label_MouseLeave(object sender, EventArgs e)
        {
            (sender as Label).BorderStyle = BorderStyle.None;
        }

        private void _Label_MouseEnter(object sender, EventArgs e)
        {
            (sender as Label).BorderStyle = BorderStyle.Fixed3D;
        }

        /// <summary>
        /// label cick事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _Label_Click(object sender, EventArgs e)
        {
            // The chosen colour is the clicked label's BackColor.
            selectColor = (sender as Label).BackColor;
            this.Close();
        }

        /// <summary>
        /// Clicking anywhere outside the pop-up closes it, and the close still raises
        /// SelectedColor.
        /// </summary>
        private void frmColor_Deactivate(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 开放更多颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMoreColor_Click(object sender, System.EventArgs e)
        {
            // Unhooked first so the modal dialog taking focus does not close the pop-up while it
            // is open; hooked again when the dialog closes.
            this.Deactivate -= frmColor_Deactivate;
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.Color = selectColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                // A dialog result named like Transparent is ignored, and the pop-up stays open
                // with the previous colour.
                if (colorDialog.Color.Name != Color.Transparent.Name)
                {
                    selectColor = colorDialog.Color;
                    this.Close();
                }
            }
            this.Deactivate += frmColor_Deactivate;
        }

        private void frmColor_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Runs on every close, including losing focus, so subscribers receive the current
            // colour (the one the caller set in SelectColor) even when nothing new was picked.
            if (_SelectedColor != null)
                _SelectedColor(selectColor);
        }

        private void btnTransparent_Click(object sender, System.EventArgs e)
        {
            // The no-colour button selects Transparent and closes.
            selectColor = Color.Transparent;
            this.Close();
        }
    }
}
