/*
 * Turns the CataItem list into clickable labels in a flow panel, one per item, each followed by a
 * separator picture. The labels are built once in the Load handler, so CataItem has to be set
 * before the control loads, and later changes to the list are not shown. A click marks that label
 * as selected and repaints every label's background through ShowEntries. It then raises
 * CatalogItem_OnClick with the clicked CatalogItem as sender.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriviZo.LY.Utility;
using PriviZo.LY.Resources;

namespace PriviZo.LY.CtrlLib
{
    public partial class CatalogCtrl : UserControl
    {
        /// <summary>
        /// Raised when a catalog entry is clicked; null when nobody subscribed.
        /// </summary>
        public event EventHandler CatalogItem_OnClick;

        bool _isfirst;
        int startX;
        private System.ComponentModel.IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;

        public List<CatalogItem> CataItem
        {
            get;
            set;
        }

        /// <summary>
        /// These images are fetched in field initializers, so they are ready before the constructor
        /// body runs.
        /// </summary>
        Image imgBgSplit = ImageResLoader.GetResource("Catalog_bg_split");
        Image imgBg = ImageResLoader.GetResource("Catalog_bg");
        Image imgBg2 = ImageResLoader.GetResource("Catalog_bg2");
        Image imgBgHot = ImageResLoader.GetResource("Catalog_bg_hot");
        Image imgBgNew = ImageResLoader.GetResource("Catalog_bg_new");

        Image imgSel = ImageResLoader.GetResource("CataLog_Sel");
        Image imgSelHot = ImageResLoader.GetResource("CataLog_Sel_Hot");
        Image imgSelNew = ImageResLoader.GetResource("CataLog_Sel_New");
        /// <summary>
        /// SimSun at 10.5 pt; 134 is the GDI charset byte passed to the Font.
        /// </summary>
        Font txtFont = new Font("SimSun", 10.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));

        /// <summary>
        /// 初始化分类构件
        /// </summary>
        public CatalogCtrl()
        {
            InitializeComponent();

            flowLayoutPanel1.Margin = new Padding(0);

            // The control width follows the background image width, so changing that resource
            // resizes the control.
            this.Width = imgBg.Width;
        }

        /// <summary>
        /// 每个分类一项，项之间加分隔图片
        /// </summary>
        private void CatalogCtrl_Load(object sender, EventArgs e)
        {
            // Without a list the panel stays empty and no backgrounds are assigned.
            if (CataItem == null)
            {
                return;
            }
            foreach (CatalogItem item in CataItem)
            {
                Label lab = new Label();
                // The Tag tells ShowEntries which children are entries, and it is what the click
                // event hands out as sender.
                lab.Tag = item;
                lab.Text = item.Name;
                lab.Font = txtFont;
                lab.TextAlign = ContentAlignment.MiddleCenter;
                lab.Margin = new Padding(0);
                // Sized to the background image so each label shows exactly one background tile,
                // matching the control width set in the constructor.
                lab.Size = imgBg.Size;
                lab.Cursor = Cursors.Hand;
                lab.Click += new EventHandler(CatalogEntry_Click);
                flowLayoutPanel1.Controls.Add(lab);

                PictureBox split = new PictureBox();
                split.Image = imgBgSplit;
                split.Size = imgBgSplit.Size;
                split.Margin = new Padding(0);
                flowLayoutPanel1.Controls.Add(split);
            }
            // No label is selected at first, so every entry gets its normal, hot or new
            // background.
            ShowEntries(null);
        }

        private void CatalogEntry_Click(object sender, EventArgs e)
        {
            Label lab = (Label)sender;
            ShowEntries(lab);
            if (CatalogItem_OnClick != null)
            {
                // Subscribers receive the CatalogItem from the Tag as sender, not the Label.
                CatalogItem_OnClick(lab.Tag, e);
            }
        }

        /// <summary>
        /// 选中项用选中图片，其余按热门、新品、单双行取背景
        /// </summary>
        private void ShowEntries(Label selected)
        {
            int i = 0;
            foreach (Control ctl in flowLayoutPanel1.Controls)
            {
                CatalogItem item = ctl.Tag as CatalogItem;
                // Separator pictures have no Tag, so they are skipped here and do not count toward
                // i.
                if (item == null)
                {
                    continue;
                }
                if (ctl == selected)
                {
                    // Hot wins over New when an item has both flags.
                    ctl.BackgroundImage = item.IsHot ? imgSelHot : item.IsNew ? imgSelNew : imgSel;
                }
                else
                {
                    // Plain items alternate by their position among entries only. With three plain
                    // items and none selected, i = 0, 1, 2 gives imgBg, imgBg2, imgBg. The
                    // selected entry still advances i, so the stripes do not shift when the
                    // selection changes.
                    ctl.BackgroundImage = item.IsHot ? imgBgHot : item.IsNew ? imgBgNew : (i % 2 == 0 ? imgBg : imgBg2);
                }
                i++;
            }
        }
    }
}
