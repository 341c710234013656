/*
 * Shows drum kits in an editable single-band Infragistics grid with a status bar beneath it.
 * InitializeComponent builds the layout and creates a local DataTable named "DrumKits" with Kit,
 * DrumGroup and an Int32 Channel column. It adds one row to that table, copies the table name into
 * the DrumInfo's DataView, and binds the grid to the DrumInfo. The only handler with a body marks
 * edited cells bold.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Xml.Schema;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using AssemblyLoading;

namespace DravaLia.Audio.Tools
{
    public class frmDrumKits : Form
    {
        private IContainer components;
        private UltraGrid grdDrumKits;
        private DrumInfo drumInfo;
        private UltraStatusBar sbStatus;

        public frmDrumKits()
        {
            // Must run before InitializeComponent, which sets this object's DataView.TableName and
            // uses it as the grid's DataSource.
            drumInfo = new DrumInfo();
            InitializeComponent();
        }

        private void frmDrumKits_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void grdDrumKits_InitializeLayout(object sender, EventArgs e)
        {
        }

        private void grdDrumKits_BeforeRowInsert(object sender, BeforeRowInsertEventArgs e)
        {
        }

        private void grdDrumKits_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Changes the appearance of the edited cell only, so changed values stay visibly bold.
            e.Cell.Appearance.FontData.Bold = DefaultableBoolean.True;
        }

        private void grdDrumKits_AfterRowUpdate(object sender, RowEventArgs e)
        {
        }

        private void sbStatus_PanelClick(object sender, PanelEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            DataTable dataTable;
            DataColumn dataColumn;
            DataColumn dataColumn2;
            DataColumn dataColumn3;
            DataRow dataRow;
            this.components = new System.ComponentModel.Container();
            grdDrumKits = new UltraGrid();
            sbStatus = new UltraStatusBar();
            dataTable = new DataTable();
            dataColumn = new DataColumn();
            dataColumn2 = new DataColumn();
            dataColumn3 = new DataColumn();
            ((ISupportInitialize)grdDrumKits).BeginInit();
            ((ISupportInitialize)dataTable).BeginInit();
            base.SuspendLayout();
            grdDrumKits.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            appearance.BackColor = Color.White;
            appearance.BackColor2 = Color.White;
            grdDrumKits.DisplayLayout.Appearance = appearance;
            grdDrumKits.DisplayLayout.BorderStyle = UIElementBorderStyle.Rounded3;
            grdDrumKits.DisplayLayout.CaptionAppearance.BorderColor = Color.White;
            grdDrumKits.DisplayLayout.CaptionAppearance.ForeColor = Color.SteelBlue;
            grdDrumKits.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = Color.White;
            appearance2.BackColor2 = Color.White;
            grdDrumKits.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance2 = new Infragistics.Win.Appearance();
            appearance2.BackColor = Color.White;
            appearance2.BackColor2 = Color.LightSteelBlue;
            grdDrumKits.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            appearance2 = new Infragistics.Win.Appearance();
            grdDrumKits.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance2.BackColor = Color.White;
            grdDrumKits.DisplayLayout.GroupByBox.PromptAppearance = appearance2;
            appearance2 = new Infragistics.Win.Appearance();
            grdDrumKits.DisplayLayout.InterBandSpacing = 10;
            grdDrumKits.DisplayLayout.MaxColScrollRegions = 1;
            grdDrumKits.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = Color.White;
            grdDrumKits.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance2 = new Infragistics.Win.Appearance();
            appearance2.AlphaLevel = 0;
            appearance2.ForeColor = Color.Black;
            grdDrumKits.DisplayLayout.Override.ActiveCellBorderThickness = 1;
            appearance2.BackColor = Color.White;
            grdDrumKits.DisplayLayout.Override.ActiveCellFilteredAppearance = appearance2;
            appearance2 = new Infragistics.Win.Appearance();
            appearance2.BackColor = Color.White;
            appearance2.BackColor2 = Color.White;
            appearance2.ForeColor = Color.Black;
            grdDrumKits.DisplayLayout.Override.ActiveRowAppearance = appearance2;
            appearance2 = new Infragistics.Win.Appearance();
            appearance2.BackColor = Color.White;
            grdDrumKits.DisplayLayout.Override.ActiveRowFilteredAppearance = appearance2;
            appearance2 = new Infragistics.Win.Appearance();
            appearance2.BackColor = Color.White;
            grdDrumKits.DisplayLayout.Override.ActiveRowScrollRegionAppearance = appearance2;
            appearance2 = new Infragistics.Win.Appearance();
            appearance2.BackColor = Color.White;
            grdDrumKits.DisplayLayout.Override.AddRowAppearance = appearance2;
            appearance2 = new Infragistics.Win.Appearance();
            grdDrumKits.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance2.TextHAlign = Infragistics.Win.HAlign.Left;
            grdDrumKits.DisplayLayout.Override.CardAreaAppearance = appearance2;
            appearance2 = new Infragistics.Win.Appearance();
            appearance2.BackColor = Color.White;
            appearance2.BackColor2 = Color.White;
            grdDrumKits.DisplayLayout.Override.CellAppearance = appearance2;
            appearance2 = new Infragistics.Win.Appearance();
            grdDrumKits.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            appearance2.BackColor = Color.White;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            grdDrumKits.DisplayLayout.Override.CellPadding = 3;
            grdDrumKits.DisplayLayout.Override.FilterRowPromptAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            grdDrumKits.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
            appearance2.BackColor = SystemColors.Control;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance2.ForeColor = Color.Black;
            grdDrumKits.DisplayLayout.Override.GroupByRowAppearance = appearance2;
            appearance2 = new Infragistics.Win.Appearance();
            appearance2.BackColor = Color.White;
            appearance2.FontData.SizeInPoints = 8.25f;
            appearance2.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            appearance2.ForeColor = Color.Black;
            appearance2.TextHAlign = Infragistics.Win.HAlign.Left;
            grdDrumKits.DisplayLayout.Override.HeaderAppearance = appearance2;
            appearance2 = new Infragistics.Win.Appearance();
            appearance2.BackColor = Color.White;
            appearance2.BackColor2 = Color.LightGray;
            grdDrumKits.DisplayLayout.Override.RowAlternateAppearance = appearance2;
            appearance2 = new Infragistics.Win.Appearance();
            appearance2.BackColor = Color.White;
            grdDrumKits.DisplayLayout.Override.RowFilterDropDownAppearance = appearance2;
            appearance2 = new Infragistics.Win.Appearance();
            appearance2.BackColor = Color.White;
            grdDrumKits.DisplayLayout.Override.RowFilterEditorAppearance = appearance2;
            appearance2 = new Infragistics.Win.Appearance();
            appearance2.BackColor = Color.White;
            appearance2.TextHAlign = Infragistics.Win.HAlign.Left;
            grdDrumKits.DisplayLayout.Override.RowSelectorAppearance = appearance2;
            appearance2 = new Infragistics.Win.Appearance();
            appearance2.BackColor = Color.White;
            grdDrumKits.DisplayLayout.Override.RowSelectorNumberAppearance = appearance2;
            appearance2 = new Infragistics.Win.Appearance();
            grdDrumKits.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            grdDrumKits.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance2.BackColor = Color.White;
            appearance2.BackColor2 = Color.White;
            grdDrumKits.DisplayLayout.Override.TemplateAddRowAppearance = appearance2;
            grdDrumKits.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.False;
            grdDrumKits.DisplayLayout.RowConnectorColor = Color.Black;
            grdDrumKits.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dashed;
            grdDrumKits.DisplayLayout.ScrollBarLook.ButtonAppearance.BackColor = Color.White;
            grdDrumKits.DisplayLayout.ScrollBarLook.ButtonAppearance.BackColor2 = Color.White;
            grdDrumKits.DisplayLayout.ScrollBarLook.ButtonAppearance.ForeColor = Color.Black;
            grdDrumKits.DisplayLayout.ScrollBarLook.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Office2007;
            grdDrumKits.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            grdDrumKits.DisplayLayout.TabNavigation = TabNavigation.NextCell;
            grdDrumKits.Location = new System.Drawing.Point(12, 22);
            grdDrumKits.Name = "grdDrumKits";
            grdDrumKits.Size = new System.Drawing.Size(313, 225);
            grdDrumKits.TabIndex = 0;
            grdDrumKits.Text = StringDecryptor.DecodeString(4592);
            grdDrumKits.InitializeLayout += grdDrumKits_InitializeLayout;
            grdDrumKits.BeforeRowInsert += grdDrumKits_BeforeRowInsert;
            grdDrumKits.AfterCellUpdate += grdDrumKits_AfterCellUpdate;
            grdDrumKits.AfterRowUpdate += grdDrumKits_AfterRowUpdate;
            sbStatus.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            sbStatus.Location = new System.Drawing.Point(-2, 252);
            sbStatus.Name = StringDecryptor.DecodeString(4628);
            sbStatus.ResizeGripStyle = StatusBarResizeGripStyle.None;
            sbStatus.Size = new System.Drawing.Size(337, 26);
            sbStatus.TabIndex = 9;
            sbStatus.ViewStyle = StatusBarViewStyle.Office2007;
            sbStatus.WrapText = false;
            sbStatus.PanelClick += sbStatus_PanelClick;
            dataTable.Columns.AddRange(new DataColumn[] { dataColumn, dataColumn2, dataColumn3 });
            dataTable.TableName = "DrumKits";
            dataColumn.Caption = "Kit";
            dataColumn.ColumnName = "Kit";
            dataColumn2.Caption = "DrumGroup";
            dataColumn2.ColumnName = "DrumGroup";
            dataColumn3.Caption = "Channel";
            dataColumn3.ColumnName = "Channel";
            dataColumn3.DataType = Type.GetType("System.Int32");
            // AddRange holds the columns back until EndInit, so the table is ended before its row.
            ((ISupportInitialize)dataTable).EndInit();
            dataRow = dataTable.NewRow();
            dataRow.ItemArray = new object[] { StringDecryptor.DecodeString(4632), StringDecryptor.DecodeString(4636), 9 };
            dataTable.Rows.Add(dataRow);
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new System.Drawing.Size(334, 278);
            Controls.Add(sbStatus);
            Controls.Add(grdDrumKits);
            drumInfo.DataView.TableName = dataTable.TableName;
            grdDrumKits.DataSource = drumInfo;
            grdDrumKits.Appearance.BackColor = Color.White;
            grdDrumKits.Appearance.BackColor2 = Color.White;
            grdDrumKits.BorderStyle = UIElementBorderStyle.Solid;
            grdDrumKits.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            grdDrumKits.DisplayLayout.ViewStyleBand = ViewStyleBand.ExplorerBar;
            sbStatus.Appearance.BackColor = Color.White;
            sbStatus.Appearance.BackColor2 = Color.White;
            MinimumSize = new System.Drawing.Size(320, 180);
            Name = StringDecryptor.DecodeString(4640);
            StartPosition = FormStartPosition.CenterParent;
            Text = StringDecryptor.DecodeString(4652);
            ((ISupportInitialize)grdDrumKits).EndInit();
            FormClosing += frmDrumKits_FormClosing;
            base.ResumeLayout(false);
        }
    }
}
