/*
 * Paints a step progress bar: a tiled background strip with five step images in a row and a
 * divider image between each pair. The current step is drawn with its selected image. The business
 * style chooses the image set, using the _1 images for FastPrint. The control's height follows the
 * background image, and HtmlPageEx uses that height to size its host panel.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using PriviZo.LY.Resources;

namespace PriviZo.LY.CtrlLib
{
    /// <summary>
    /// 步骤图片
    /// </summary>
    public partial class StepBgCtrl : UserControl
    {
        /// <summary>
        /// 步骤
        /// </summary>
        public enum StepTypeEnum
        {
            /// <summary>
            /// The declaration order sets the values 0 to 4. OnPaint casts the current step to an
            /// int and uses it as an array index.
            /// </summary>
            one, two, three, four, five
        }
        /// <summary>
        /// 业务类型
        /// </summary>
        public enum NavigateStyleEnum
        {
            PhotoBook, FastPrint
        }

        /// <summary>
        /// 步骤
        /// </summary>
        public StepTypeEnum StepType
        {
            get { return _stepType; }
        }

        /// <summary>
        /// 业务类型
        /// </summary>
        public NavigateStyleEnum NavigateStyle
        {
            get { return _naviStyle; }
        }

        #region 成员

        private IContainer components;
        private Image imgStepBg = ImageResLoader.GetResource("stepbg");
        private Image imgStepFront = ImageResLoader.GetResource("stepfront");
        private Image imgStep1 = ImageResLoader.GetResource("step_01");
        private Image imgStep1_1 = ImageResLoader.GetResource("step_01_1");
        private Image imgStep2 = ImageResLoader.GetResource("step_02");
        private Image imgStep2_1 = ImageResLoader.GetResource("step_02_1");
        private Image imgStep3 = ImageResLoader.GetResource("step_03");
        private Image imgStep3_1 = ImageResLoader.GetResource("step_03_1");
        private Image imgStep4 = ImageResLoader.GetResource("step_04");
        private Image imgStep4_1 = ImageResLoader.GetResource("step_04_1");
        private Image imgStep5 = ImageResLoader.GetResource("step_05");
        private Image imgStepSel1 = ImageResLoader.GetResource("step_01_sel");
        private Image imgStepSel1_1 = ImageResLoader.GetResource("step_01_1_sel");
        private Image imgStepSel2 = ImageResLoader.GetResource("step_02_sel");
        private Image imgStepSel2_1 = ImageResLoader.GetResource("step_02_1_sel");
        private Image imgStepSel3 = ImageResLoader.GetResource("step_03_sel");
        private Image imgStepSel3_1 = ImageResLoader.GetResource("step_03_1_sel");
        private Image imgStepSel4 = ImageResLoader.GetResource("step_04_sel");
        private Image imgStepSel4_1 = ImageResLoader.GetResource("step_04_1_sel");
        private Image imgStepSel5 = ImageResLoader.GetResource("step_05_sel");
        private Image imgStepSel5_1 = ImageResLoader.GetResource("step_05_1_sel");
        private StepTypeEnum _stepType;
        private NavigateStyleEnum _naviStyle;
        /// <summary>
        /// Left margin before the first step image, in pixels.
        /// </summary>
        private int startWidth = 7;
        /// <summary>
        /// Top offset of the step images, in pixels.
        /// </summary>
        private int topHeight = 6;
        /// <summary>
        /// Extra gap after each divider image, in pixels.
        /// </summary>
        private int spaceWidth = 11;
        /// <summary>
        /// Top offset of the divider images, in pixels.
        /// </summary>
        private int frontTop = 8;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造 StepBgCtrl 新实例
        /// </summary>
        /// <param name="stepType">步骤</param>
        public StepBgCtrl(StepTypeEnum stepType)
            : this(NavigateStyleEnum.PhotoBook, stepType)
        {
        }

        /// <summary>
        /// 构造 StepBgCtrl 新实例
        /// </summary>
        /// <param name="naviStyle">业务</param>
        /// <param name="stepType">步骤</param>
        public StepBgCtrl(NavigateStyleEnum naviStyle, StepTypeEnum stepType)
        {
            this._naviStyle = naviStyle;
            this._stepType = stepType;
            InitializeComponent();

            // Only the height is fixed here, and the width is left to the host. Tile repeats the
            // background image across whatever width the control has.
            this.Height = imgStepBg.Height;
            this.BackgroundImage = imgStepBg;
            this.BackgroundImageLayout = ImageLayout.Tile;
        }

        #endregion

        /// <summary>
        /// 画五个步骤，当前步骤用选中图片，步骤间画分隔图片；快速冲印用 _1 图片
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            bool fast = _naviStyle == NavigateStyleEnum.FastPrint;
            // In both styles the fifth unselected image is imgStep5. Only its selected form
            // differs between the two styles.
            Image[] steps = fast
                ? new Image[] { imgStep1_1, imgStep2_1, imgStep3_1, imgStep4_1, imgStep5 }
                : new Image[] { imgStep1, imgStep2, imgStep3, imgStep4, imgStep5 };
            Image[] sels = fast
                ? new Image[] { imgStepSel1_1, imgStepSel2_1, imgStepSel3_1, imgStepSel4_1, imgStepSel5_1 }
                : new Image[] { imgStepSel1, imgStepSel2, imgStepSel3, imgStepSel4, imgStepSel5 };
            int x = startWidth;
            for (int i = 0; i < steps.Length; i++)
            {
                // The step whose index matches the cast enum value gets its selected image. For
                // example, StepTypeEnum.three selects index 2.
                Image img = i == (int)_stepType ? sels[i] : steps[i];
                e.Graphics.DrawImage(img, x, topHeight, img.Width, img.Height);
                x += img.Width;
                if (i < steps.Length - 1)
                {
                    e.Graphics.DrawImage(imgStepFront, x, frontTop, imgStepFront.Width, imgStepFront.Height);
                    // Each step advances x by its own width, and each divider advances x by the
                    // divider's width plus spaceWidth. With 100-wide steps and a 20-wide divider,
                    // the first step is at x 7, the divider at 107, and the second step at 138.
                    x += imgStepFront.Width + spaceWidth;
                }
            }
        }
    }
}
