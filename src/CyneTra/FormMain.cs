using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using MaterialSkin;
using MaterialSkin.Controls;
using PopupControl;

namespace CyneTra
{
    public partial class FormMain : MaterialForm
    {
        private System.ComponentModel.IContainer components;
        private MonoFlat_Label lblTitle;
        private MaterialTabControl tabMain;
        private TabPage tabPageLevel1;
        private TabPage tabPageLevel2;
        private TabPage tabPageLevel3;
        private TabPage tabPageResult;
        private GroupBox groupBequest;
        private Label lblArse;
        private GroupBox groupCouples;
        private MaterialCheckBox chkZoj;
        private MaterialRadioButton radioQadim;
        private MaterialRadioButton radioJadid;
        private Label label2;
        private Label lblQanun;
        private ComboBox cmbZoje;
        private GroupBox groupLevel1;
        private MaterialCheckBox chkNaveDoxtar;
        private MaterialCheckBox chkNavePesar;
        private MaterialCheckBox chkHajab;
        private MaterialCheckBox chkMadar;
        private MaterialCheckBox chkPedar;
        private Label label5;
        private ComboBox cmbDoxtar;
        private Label label3;
        private ComboBox cmbPesar;
        private GroupBox groupLevel2;
        private MaterialCheckBox chkJadO;
        private MaterialCheckBox chkJadA;
        private MaterialCheckBox chkJadeA;
        private MaterialCheckBox chkJadeO;
        private Label label13;
        private ComboBox cmbXaharO;
        private Label label14;
        private ComboBox cmbBaradarO;
        private Label label10;
        private ComboBox cmbXaharA;
        private Label lbl;
        private ComboBox cmbBaradarA;
        private ComboBox cmbXahar2;
        private Label label12;
        private ComboBox cmbBaradar2;
        private Label label6;
        private GroupBox groupLevel3;
        private Label label21;
        private ComboBox cmbDayiO;
        private Label label22;
        private ComboBox cmbDayiA;
        private Label label23;
        private ComboBox cmbDayi2;
        private Label label24;
        private ComboBox cmbAmuO;
        private Label label25;
        private ComboBox cmbAmuA;
        private Label label26;
        private ComboBox cmbAmu2;
        private Label label15;
        private ComboBox cmbXaleO;
        private Label label9;
        private ComboBox cmbXaleA;
        private Label label18;
        private ComboBox cmbXale2;
        private Label label19;
        private ComboBox cmbAmeO;
        private Label label20;
        private ComboBox cmbAmeA;
        private Label label27;
        private ComboBox cmbAme2;
        private GroupBox groupBox1;
        private MonoFlat_Button_2 btnNext1;
        private MonoFlat_Button_2 btnNext2;
        private MonoFlat_Button_2 btnPrev2;
        private MonoFlat_Button_2 btnPrev3;
        private MonoFlat_Button_2 btnNext3;
        private MonoFlat_Button_2 btnRestart;
        private Label label1;
        private Label label4;
        private ListView listResult;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Label lblKoleSahm;
        private ColumnHeader columnHeader5;
        private ToolTip toolTip1;
        private NumericTextBox txtArse;
        private TextBox txtAyan;
        private Label lblAyan;
        private PictureBox picMenu;
        private Panel panelMore;
        private Label lblQavanin;
        private PictureBox picAbout;
        private PictureBox picQavanin;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so its handler can change controls
        /// without marshalling. The name is fully qualified so it cannot bind to another Timer
        /// type.
        /// </summary>
        private System.Windows.Forms.Timer timerAnim;
        private PictureBox picQ1;
        private PictureBox picHelp;
        private Label lblHelp;
        private PictureBox picBuy;
        private Label lblBuy;
        private PictureBox picUpdate;
        private Label lblUpdate;
        private Label label7;
        private PictureBox picQ2;
        private Label label8;
        private PictureBox picQ3;
        private Label label11;
        private PictureBox picQ4;
        private MonoFlat_Button_2 btnPrint;
        private Label label16;
        private Label lblMatarak;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLblExp;
        private Label lblComments;
        private Label lblLaw;
        private PictureBox picComments;
        private PictureBox picLaw;
        private TranspCtrl TransControl;
        private Layer[] layers;
        /// <summary>
        /// This is unsigned 64-bit. Subtracting past zero wraps to a very large value instead of
        /// going negative.
        /// </summary>
        private ulong Matarak;
        /// <summary>
        /// This is unsigned like Matarak, so the same wraparound applies to any arithmetic on it.
        /// </summary>
        private ulong KoleSahm;
        /// <summary>
        /// This is a PopupControl popup, kept separate from the standard toolTip1 declared above.
        /// </summary>
        private Popup toolTip;
        private TooltipQues QuesTooltip;
        /// <summary>
        /// This holds the MaterialSkin manager that MaterialForm and the Material controls here
        /// take their theme from.
        /// </summary>
        private MaterialSkinManager materialSkinManager;
        #region Methods
        /// <summary>
        /// Keeps the JIT from inlining this override. Every other step in the method still runs as
        /// written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from the finalizer,
            // where they may already be collected. components stays null when nothing was added to
            // it, hence the check.
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            // This must run on every path, including the finalizer path, so the base form can
            // release its window handle and child controls.
            base.Dispose(disposing);
        }
        #endregion
    }
}
