namespace e_iktat
{
    partial class FmVezetoiInforrmacio
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.UltraChart.Resources.Appearance.LineImageAnnotation lineImageAnnotation1 = new Infragistics.UltraChart.Resources.Appearance.LineImageAnnotation();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBoxCim = new Infragistics.Win.Misc.UltraGroupBox();
            this.gbReszletesBeallitasok = new Infragistics.Win.Misc.UltraGroupBox();
            this.gbGrfikon = new Infragistics.Win.Misc.UltraGroupBox();
            this.chartMain = new Infragistics.Win.UltraWinChart.UltraChart();
            this.gbKimutatasTipus = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.gbMainSettings = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.trackBarDiagrammSize = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
            this.btnSzinVeletlen = new Infragistics.Win.Misc.UltraButton();
            this.btnAlapszin = new Infragistics.Win.Misc.UltraButton();
            this.btnExcel = new Infragistics.Win.Misc.UltraButton();
            this.btnVagolapra = new Infragistics.Win.Misc.UltraButton();
            this.trackBarDiaLeftRight = new System.Windows.Forms.TrackBar();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.btnNyomtat = new Infragistics.Win.Misc.UltraButton();
            this.comboSelectKimutatasTipus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).BeginInit();
            this.ultraGroupBoxCim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbReszletesBeallitasok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbGrfikon)).BeginInit();
            this.gbGrfikon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbKimutatasTipus)).BeginInit();
            this.gbKimutatasTipus.SuspendLayout();
            this.gbMainSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDiaLeftRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSelectKimutatasTipus)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCim
            // 
            this.ultraGroupBoxCim.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.ultraGroupBoxCim.Controls.Add(this.gbReszletesBeallitasok);
            this.ultraGroupBoxCim.Controls.Add(this.gbGrfikon);
            this.ultraGroupBoxCim.Controls.Add(this.gbKimutatasTipus);
            this.ultraGroupBoxCim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCim.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBoxCim.Location = new System.Drawing.Point(5, 5);
            this.ultraGroupBoxCim.Name = "ultraGroupBoxCim";
            this.ultraGroupBoxCim.Size = new System.Drawing.Size(964, 641);
            this.ultraGroupBoxCim.TabIndex = 0;
            this.ultraGroupBoxCim.Text = "Vezetői információk";
            // 
            // gbReszletesBeallitasok
            // 
            this.gbReszletesBeallitasok.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbReszletesBeallitasok.Location = new System.Drawing.Point(711, 107);
            this.gbReszletesBeallitasok.Name = "gbReszletesBeallitasok";
            this.gbReszletesBeallitasok.Size = new System.Drawing.Size(250, 531);
            this.gbReszletesBeallitasok.TabIndex = 2;
            this.gbReszletesBeallitasok.Text = "Részletes beállítások:";
            // 
            // gbGrfikon
            // 
            this.gbGrfikon.Controls.Add(this.chartMain);
            this.gbGrfikon.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbGrfikon.Location = new System.Drawing.Point(3, 107);
            this.gbGrfikon.Name = "gbGrfikon";
            this.gbGrfikon.Size = new System.Drawing.Size(702, 531);
            this.gbGrfikon.TabIndex = 1;
            this.gbGrfikon.Text = "Grafikon";
            // 
            // chartMain
            // 
            lineImageAnnotation1.Height = 80;
            lineImageAnnotation1.Image = e_iktat.Properties.Resources.e_iktat_nevjegy;
            lineImageAnnotation1.LineStyle.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            lineImageAnnotation1.LineStyle.EndStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.DiamondAnchor;
            lineImageAnnotation1.LineStyle.StartStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.Triangle;
            lineImageAnnotation1.LineThickness = -1;
            lineImageAnnotation1.Location.Column = -1;
            lineImageAnnotation1.Location.LocationX = 100D;
            lineImageAnnotation1.Location.LocationY = 100D;
            lineImageAnnotation1.Location.Row = -1;
            lineImageAnnotation1.Location.Type = Infragistics.UltraChart.Shared.Styles.LocationType.Percentage;
            lineImageAnnotation1.Location.ValueX = 0D;
            lineImageAnnotation1.Location.ValueY = 0D;
            lineImageAnnotation1.Width = 80;
            this.chartMain.Annotations.Annotations.Add(lineImageAnnotation1);
            this.chartMain.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.chartMain.Axis.PE = paintElement1;
            this.chartMain.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartMain.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chartMain.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartMain.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chartMain.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartMain.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartMain.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartMain.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chartMain.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.chartMain.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartMain.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartMain.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartMain.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartMain.Axis.X.LineThickness = 1;
            this.chartMain.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chartMain.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartMain.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartMain.Axis.X.MajorGridLines.Visible = true;
            this.chartMain.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chartMain.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartMain.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartMain.Axis.X.MinorGridLines.Visible = false;
            this.chartMain.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartMain.Axis.X.Visible = true;
            this.chartMain.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartMain.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chartMain.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chartMain.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chartMain.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartMain.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartMain.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartMain.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chartMain.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.chartMain.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartMain.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartMain.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartMain.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartMain.Axis.X2.LineThickness = 1;
            this.chartMain.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chartMain.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartMain.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartMain.Axis.X2.MajorGridLines.Visible = true;
            this.chartMain.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chartMain.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartMain.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartMain.Axis.X2.MinorGridLines.Visible = false;
            this.chartMain.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartMain.Axis.X2.Visible = false;
            this.chartMain.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartMain.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chartMain.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chartMain.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.chartMain.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartMain.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartMain.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartMain.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chartMain.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.chartMain.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartMain.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartMain.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartMain.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartMain.Axis.Y.LineThickness = 1;
            this.chartMain.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chartMain.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartMain.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartMain.Axis.Y.MajorGridLines.Visible = true;
            this.chartMain.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chartMain.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartMain.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartMain.Axis.Y.MinorGridLines.Visible = false;
            this.chartMain.Axis.Y.TickmarkInterval = 40D;
            this.chartMain.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartMain.Axis.Y.Visible = true;
            this.chartMain.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartMain.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chartMain.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartMain.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.chartMain.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartMain.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartMain.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartMain.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chartMain.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.chartMain.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartMain.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartMain.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartMain.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartMain.Axis.Y2.LineThickness = 1;
            this.chartMain.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chartMain.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartMain.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartMain.Axis.Y2.MajorGridLines.Visible = true;
            this.chartMain.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chartMain.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartMain.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartMain.Axis.Y2.MinorGridLines.Visible = false;
            this.chartMain.Axis.Y2.TickmarkInterval = 40D;
            this.chartMain.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartMain.Axis.Y2.Visible = false;
            this.chartMain.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartMain.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chartMain.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartMain.Axis.Z.Labels.ItemFormatString = "";
            this.chartMain.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartMain.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartMain.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartMain.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chartMain.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.chartMain.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartMain.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartMain.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartMain.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartMain.Axis.Z.LineThickness = 1;
            this.chartMain.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chartMain.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartMain.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartMain.Axis.Z.MajorGridLines.Visible = true;
            this.chartMain.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chartMain.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartMain.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartMain.Axis.Z.MinorGridLines.Visible = false;
            this.chartMain.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartMain.Axis.Z.Visible = false;
            this.chartMain.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartMain.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chartMain.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartMain.Axis.Z2.Labels.ItemFormatString = "";
            this.chartMain.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartMain.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartMain.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartMain.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chartMain.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.chartMain.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartMain.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartMain.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartMain.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartMain.Axis.Z2.LineThickness = 1;
            this.chartMain.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chartMain.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartMain.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartMain.Axis.Z2.MajorGridLines.Visible = true;
            this.chartMain.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chartMain.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartMain.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartMain.Axis.Z2.MinorGridLines.Visible = false;
            this.chartMain.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartMain.Axis.Z2.Visible = false;
            this.chartMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.chartMain.ColorModel.AlphaLevel = ((byte)(150));
            this.chartMain.Data.EmptyStyle.Text = "Nincs adat!";
            this.chartMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartMain.Effects.Effects.Add(gradientEffect1);
            this.chartMain.EmptyChartText = "Nincs adat!";
            this.chartMain.Legend.BackgroundColor = System.Drawing.Color.Transparent;
            this.chartMain.Legend.BorderThickness = 0;
            this.chartMain.Legend.SpanPercentage = 15;
            this.chartMain.Legend.Visible = true;
            this.chartMain.Location = new System.Drawing.Point(3, 19);
            this.chartMain.Name = "chartMain";
            this.chartMain.Size = new System.Drawing.Size(696, 509);
            this.chartMain.TabIndex = 0;
            this.chartMain.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.chartMain.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            // 
            // gbKimutatasTipus
            // 
            this.gbKimutatasTipus.Controls.Add(this.gbMainSettings);
            this.gbKimutatasTipus.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbKimutatasTipus.ExpandedSize = new System.Drawing.Size(958, 83);
            this.gbKimutatasTipus.Location = new System.Drawing.Point(3, 24);
            this.gbKimutatasTipus.Name = "gbKimutatasTipus";
            this.gbKimutatasTipus.Size = new System.Drawing.Size(958, 83);
            this.gbKimutatasTipus.TabIndex = 0;
            this.gbKimutatasTipus.Text = "Válasszon kimutatás típust:";
            // 
            // gbMainSettings
            // 
            this.gbMainSettings.Controls.Add(this.trackBarDiagrammSize);
            this.gbMainSettings.Controls.Add(this.btnSzinVeletlen);
            this.gbMainSettings.Controls.Add(this.btnAlapszin);
            this.gbMainSettings.Controls.Add(this.btnExcel);
            this.gbMainSettings.Controls.Add(this.btnVagolapra);
            this.gbMainSettings.Controls.Add(this.trackBarDiaLeftRight);
            this.gbMainSettings.Controls.Add(this.ultraLabel1);
            this.gbMainSettings.Controls.Add(this.btnNyomtat);
            this.gbMainSettings.Controls.Add(this.comboSelectKimutatasTipus);
            this.gbMainSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMainSettings.Location = new System.Drawing.Point(3, 19);
            this.gbMainSettings.Name = "gbMainSettings";
            this.gbMainSettings.Size = new System.Drawing.Size(952, 61);
            this.gbMainSettings.TabIndex = 0;
            // 
            // trackBarDiagrammSize
            // 
            this.trackBarDiagrammSize.Location = new System.Drawing.Point(608, 0);
            this.trackBarDiagrammSize.MaxValue = 100;
            this.trackBarDiagrammSize.Name = "trackBarDiagrammSize";
            this.trackBarDiagrammSize.Size = new System.Drawing.Size(109, 29);
            this.trackBarDiagrammSize.TabIndex = 9;
            this.trackBarDiagrammSize.ValueChanged += new System.EventHandler(this.trackBarDiagrammSize_ValueChanged);
            // 
            // btnSzinVeletlen
            // 
            this.btnSzinVeletlen.Location = new System.Drawing.Point(531, 26);
            this.btnSzinVeletlen.Name = "btnSzinVeletlen";
            this.btnSzinVeletlen.Size = new System.Drawing.Size(71, 27);
            this.btnSzinVeletlen.TabIndex = 8;
            this.btnSzinVeletlen.Text = "Véletlen";
            this.btnSzinVeletlen.Click += new System.EventHandler(this.btnSzinVeletlen_Click);
            // 
            // btnAlapszin
            // 
            this.btnAlapszin.Location = new System.Drawing.Point(531, -1);
            this.btnAlapszin.Name = "btnAlapszin";
            this.btnAlapszin.Size = new System.Drawing.Size(71, 27);
            this.btnAlapszin.TabIndex = 8;
            this.btnAlapszin.Text = "Alapszín";
            this.btnAlapszin.Click += new System.EventHandler(this.btnAlapszin_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(824, 28);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(95, 27);
            this.btnExcel.TabIndex = 8;
            this.btnExcel.Text = "Excel";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnVagolapra
            // 
            this.btnVagolapra.Location = new System.Drawing.Point(824, 0);
            this.btnVagolapra.Name = "btnVagolapra";
            this.btnVagolapra.Size = new System.Drawing.Size(95, 27);
            this.btnVagolapra.TabIndex = 5;
            this.btnVagolapra.Text = "Vágólapra";
            this.btnVagolapra.Click += new System.EventHandler(this.btnVagolapra_Click);
            // 
            // trackBarDiaLeftRight
            // 
            this.trackBarDiaLeftRight.AutoSize = false;
            this.trackBarDiaLeftRight.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.trackBarDiaLeftRight.Location = new System.Drawing.Point(399, -1);
            this.trackBarDiaLeftRight.Maximum = 100;
            this.trackBarDiaLeftRight.Name = "trackBarDiaLeftRight";
            this.trackBarDiaLeftRight.Size = new System.Drawing.Size(109, 26);
            this.trackBarDiaLeftRight.TabIndex = 3;
            this.trackBarDiaLeftRight.TickFrequency = 5;
            this.trackBarDiaLeftRight.Visible = false;
            this.trackBarDiaLeftRight.Scroll += new System.EventHandler(this.trackBarDiaLeftRight_Scroll);
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 45);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(490, 16);
            this.ultraLabel1.TabIndex = 6;
            this.ultraLabel1.Text = "A 3d-s diagramokat az Alt+bal egér gomb +egér mozgatásával tudja forgatni!";
            // 
            // btnNyomtat
            // 
            appearance2.Image = e_iktat.Properties.Resources.Nyomtatás;
            this.btnNyomtat.Appearance = appearance2;
            this.btnNyomtat.AutoSize = true;
            this.btnNyomtat.Location = new System.Drawing.Point(723, 0);
            this.btnNyomtat.Name = "btnNyomtat";
            this.btnNyomtat.Size = new System.Drawing.Size(95, 27);
            this.btnNyomtat.TabIndex = 4;
            this.btnNyomtat.Text = "Nyomtatás";
            this.btnNyomtat.Click += new System.EventHandler(this.btnNyomtat_Click);
            // 
            // comboSelectKimutatasTipus
            // 
            this.comboSelectKimutatasTipus.AutoComplete = true;
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "1. Iratok megoszlása ügyintézők között";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "2. Iratok megoszlása ágazati jelenként";
            valueListItem3.DataValue = 3;
            valueListItem3.DisplayText = "3. Havi forgalmi statisztika, oszlopdiagram";
            valueListItem4.DataValue = 4;
            valueListItem4.DisplayText = "4. Elintézési idõk statisztikája";
            valueListItem5.DataValue = 5;
            valueListItem5.DisplayText = "5. Egy ügyintéző iratai";
            this.comboSelectKimutatasTipus.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.comboSelectKimutatasTipus.Location = new System.Drawing.Point(3, 0);
            this.comboSelectKimutatasTipus.Name = "comboSelectKimutatasTipus";
            this.comboSelectKimutatasTipus.ShowOverflowIndicator = true;
            this.comboSelectKimutatasTipus.Size = new System.Drawing.Size(390, 24);
            this.comboSelectKimutatasTipus.SyncWithCurrencyManager = false;
            this.comboSelectKimutatasTipus.TabIndex = 0;
            this.comboSelectKimutatasTipus.ValueChanged += new System.EventHandler(this.comboSelectKimutatasTipus_ValueChanged);
            this.comboSelectKimutatasTipus.Leave += new System.EventHandler(this.combos_Leave);
            // 
            // ultraExpandableGroupBoxPanel3
            // 
            this.ultraExpandableGroupBoxPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(952, 163);
            this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
            // 
            // FmVezetoiInforrmacio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(974, 651);
            this.Controls.Add(this.ultraGroupBoxCim);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmVezetoiInforrmacio";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vezetői információk";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmVezetoiInforrmacio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCim)).EndInit();
            this.ultraGroupBoxCim.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbReszletesBeallitasok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbGrfikon)).EndInit();
            this.gbGrfikon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbKimutatasTipus)).EndInit();
            this.gbKimutatasTipus.ResumeLayout(false);
            this.gbMainSettings.ResumeLayout(false);
            this.gbMainSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDiaLeftRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSelectKimutatasTipus)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCim;
        private Infragistics.Win.Misc.UltraExpandableGroupBox gbKimutatasTipus;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel gbMainSettings;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comboSelectKimutatasTipus;
        private Infragistics.Win.Misc.UltraGroupBox gbGrfikon;
        private Infragistics.Win.UltraWinChart.UltraChart chartMain;
        private Infragistics.Win.Misc.UltraButton btnNyomtat;
        private Infragistics.Win.Misc.UltraGroupBox gbReszletesBeallitasok;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton btnVagolapra;
        private Infragistics.Win.Misc.UltraButton btnExcel;
        private Infragistics.Win.Misc.UltraButton btnSzinVeletlen;
        private Infragistics.Win.Misc.UltraButton btnAlapszin;
        private System.Windows.Forms.TrackBar trackBarDiaLeftRight;
        private Infragistics.Win.UltraWinEditors.UltraTrackBar trackBarDiagrammSize;
    }
}
