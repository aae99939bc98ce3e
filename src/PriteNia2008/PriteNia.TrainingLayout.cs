/*
 * Sets the position, size, font, color and text of the training screen's controls and attaches
 * their event handlers. The controls are three labelled progress rows for training error, testing
 * error and time, the reset and train buttons, a group holding two TeeChart line charts of two
 * series each, and the Training Parameters tab with its stop-condition, weight-viewing and
 * data-splitting groups. Every control and series object must already exist when this runs,
 * because it only assigns properties and parents controls with Controls.Add. A child's coordinates
 * are relative to the container it is added to, and a child that sets no font or color takes them
 * from that container. Initial check states are set before the matching handlers are attached, so
 * this setup does not raise those handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using Steema.TeeChart.Styles;



namespace PriteNia2008

{
    public partial class PriteNia : Form
    {

        /// <summary>
        /// Lays out the training controls and wires their click and check handlers.
        /// </summary>
        private void InitializeTrainingLayout()
        {
        	// Padding arguments run left, top, right, bottom, so (4, 0, 4, 0) leaves four pixels
        	// at each side and none above or below. Margin only affects placement when a layout
        	// container arranges its children. Controls here are placed by absolute Location, so
        	// changing a margin alone will not move them.
        	this.lblEpochProgress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        	this.lblEpochProgress.Name = "lblEpochProgress";
        	this.lblEpochProgress.Size = new System.Drawing.Size(141, 20);
        	// A label never takes keyboard focus, so its TabIndex only decides which control after
        	// it receives focus when its mnemonic is pressed. This label has no ampersand in its
        	// text, so the value has no visible effect.
        	this.lblEpochProgress.TabIndex = 192;
        	this.lblEpochProgress.Text = "Epoch progress";
        	// MiddleRight pushes the caption against the right edge of the label box, so the text
        	// sits next to whatever control begins just to its right.
        	this.lblEpochProgress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        	// 
        	// lblTestingErrorProgress
        	// 
        	this.lblTestingErrorProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.lblTestingErrorProgress.ForeColor = System.Drawing.Color.Navy;
        	// Each caption label starts at x = 23 and is 132 wide, so it ends at 155. Its progress
        	// bar starts at x = 165, which leaves a 10-pixel gap. The three rows sit at y = 17
        	// (training MSE), 47 (testing MSE) and 76 (time). Moving a row means changing the
        	// label and the bar together.
        	this.lblTestingErrorProgress.Location = new System.Drawing.Point(23, 47);
        	this.lblTestingErrorProgress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        	this.lblTestingErrorProgress.Name = "lblTestingErrorProgress";
        	this.lblTestingErrorProgress.Size = new System.Drawing.Size(132, 20);
        	this.lblTestingErrorProgress.TabIndex = 190;
        	this.lblTestingErrorProgress.Text = "Testing MSE";
        	this.lblTestingErrorProgress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        	// 
        	// prgTestingMSE
        	// 
        	this.prgTestingMSE.Location = new System.Drawing.Point(165, 47);
        	this.prgTestingMSE.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	// The bar's Value must stay within 0 to Maximum, and assigning a value outside that
        	// range throws ArgumentOutOfRangeException. Any MSE figure shown here must therefore
        	// be scaled or clamped to 0..400 first. With Step = 1, each PerformStep call adds 1,
        	// so 100 calls fill a quarter of the bar.
        	this.prgTestingMSE.Maximum = 400;
        	this.prgTestingMSE.Name = "prgTestingMSE";
        	this.prgTestingMSE.Size = new System.Drawing.Size(485, 20);
        	this.prgTestingMSE.Step = 1;
        	this.prgTestingMSE.TabIndex = 189;
        	// 
        	// prgTime
        	// 
        	this.prgTime.Location = new System.Drawing.Point(165, 76);
        	this.prgTime.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	// With Maximum = 1 and the default minimum of 0, Value can only be 0 or 1, so while
        	// this maximum holds the time bar is either empty or full. Any finer time fraction
        	// needs Maximum raised before Value is assigned.
        	this.prgTime.Maximum = 1;
        	this.prgTime.Name = "prgTime";
        	this.prgTime.Size = new System.Drawing.Size(485, 21);
        	// A ProgressBar cannot take keyboard focus, so its TabIndex does not change the Tab
        	// order users see. The number only keeps the sequence unique among siblings.
        	this.prgTime.TabIndex = 186;
        	// 
        	// prgTrainingMSE
        	// 
        	this.prgTrainingMSE.Location = new System.Drawing.Point(165, 17);
        	this.prgTrainingMSE.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	// The training bar uses the same 0..400 scale and step as the testing bar. The same
        	// Value therefore fills the same fraction of each, and the two error rows can be
        	// compared by eye. Changing one maximum without the other breaks that comparison.
        	this.prgTrainingMSE.Maximum = 400;
        	this.prgTrainingMSE.Name = "prgTrainingMSE";
        	this.prgTrainingMSE.Size = new System.Drawing.Size(485, 20);
        	this.prgTrainingMSE.Step = 1;
        	this.prgTrainingMSE.TabIndex = 185;
        	// 
        	// lblTimeProgress
        	// 
        	this.lblTimeProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.lblTimeProgress.ForeColor = System.Drawing.Color.Navy;
        	// The time label is 21 high to match the time bar's height of 21, whereas the two MSE
        	// rows use 20. The label's vertical centre then lines up with its bar.
        	this.lblTimeProgress.Location = new System.Drawing.Point(23, 76);
        	this.lblTimeProgress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        	this.lblTimeProgress.Name = "lblTimeProgress";
        	this.lblTimeProgress.Size = new System.Drawing.Size(132, 21);
        	this.lblTimeProgress.TabIndex = 188;
        	this.lblTimeProgress.Text = "Time progress";
        	this.lblTimeProgress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        	// 
        	// lblTrainingErrorProgress
        	// 
        	this.lblTrainingErrorProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.lblTrainingErrorProgress.ForeColor = System.Drawing.Color.Navy;
        	// This is the top row at y = 17, followed by testing MSE at 47 and time at 76, about
        	// 30 pixels apart. A new row would need a y near 106 and would run into the buttons
        	// only at y = 134.
        	this.lblTrainingErrorProgress.Location = new System.Drawing.Point(23, 17);
        	this.lblTrainingErrorProgress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        	this.lblTrainingErrorProgress.Name = "lblTrainingErrorProgress";
        	this.lblTrainingErrorProgress.Size = new System.Drawing.Size(132, 20);
        	this.lblTrainingErrorProgress.TabIndex = 187;
        	this.lblTrainingErrorProgress.Text = "Training MSE";
        	this.lblTrainingErrorProgress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        	// 
        	// btnTraining
        	// 
        	this.btnTraining.BackColor = System.Drawing.Color.LimeGreen;
        	this.btnTraining.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	// The reset button spans x = 29 to 29 + 304 = 333, and the train button starts exactly
        	// at 333. The two 304 × 55 buttons therefore touch edge to edge. Widening either one
        	// without moving the other makes them overlap.
        	this.btnTraining.Location = new System.Drawing.Point(333, 134);
        	this.btnTraining.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	this.btnTraining.Name = "btnTraining";
        	this.btnTraining.Size = new System.Drawing.Size(304, 55);
        	// TabIndex 184 follows the reset button's 183, so pressing Tab moves from reset to
        	// train, the same left-to-right order as on screen.
        	this.btnTraining.TabIndex = 184;
        	// The ampersand makes the next letter a mnemonic. Alt+T clicks this button and the T
        	// is drawn underlined. A literal ampersand in the caption would have to be written as
        	// "&&".
        	this.btnTraining.Text = "&Train";
        	// While UseVisualStyleBackColor is true, the visual-style theme paints the button and
        	// the BackColor above is not shown. Setting it to false is what lets the LimeGreen
        	// background appear.
        	this.btnTraining.UseVisualStyleBackColor = false;
        	// Each += adds another subscription. If this layout method ran twice on the same form,
        	// one click would call btnTraining_Click twice. That holds for every handler attached
        	// in this method.
        	this.btnTraining.Click += new System.EventHandler(this.btnTraining_Click);
        	// 
        	// btnResetWeights
        	// 
        	this.btnResetWeights.BackColor = System.Drawing.Color.Aquamarine;
        	this.btnResetWeights.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.btnResetWeights.Location = new System.Drawing.Point(29, 134);
        	this.btnResetWeights.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	this.btnResetWeights.Name = "btnResetWeights";
        	this.btnResetWeights.Size = new System.Drawing.Size(304, 55);
        	this.btnResetWeights.TabIndex = 183;
        	// Alt+R triggers this button. Its mnemonic letter must stay different from the T used
        	// by the train button, or the two shortcuts clash.
        	this.btnResetWeights.Text = "&Reset initial weights";
        	this.btnResetWeights.UseVisualStyleBackColor = false;
        	// btnResetWeights_Click is attached here with the same one-subscription-per-call rule
        	// as the train button.
        	this.btnResetWeights.Click += new System.EventHandler(this.btnResetWeights_Click);
        	// 
        	// grp_Weight_Graph
        	// 
        	this.grp_Weight_Graph.BackColor = System.Drawing.Color.LemonChiffon;
        	// Controls.Add makes the group box the parent, so the Locations set on these four
        	// children are measured from the box's top-left corner, not the form's. Controls added
        	// earlier sit higher in z-order. None of these four overlap, because the checkbox ends
        	// at y = 22 + 41 = 63 and the first chart starts at y = 64.
        	this.grp_Weight_Graph.Controls.Add(this.btnSaveWeightGraph);
        	this.grp_Weight_Graph.Controls.Add(this.chkAutoMinValue1);
        	this.grp_Weight_Graph.Controls.Add(this.tChartInJK);
        	this.grp_Weight_Graph.Controls.Add(this.tChartWeightIJ);
        	// The group's caption font is bold. The button and checkbox inside set their own
        	// regular 9-point font, so they do not inherit the bold. The charts set no control
        	// font here.
        	this.grp_Weight_Graph.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	// The box is 625 wide. Both charts start at x = 12 and are 589 wide, ending at 601,
        	// which leaves 24 pixels inside the right edge. Vertically the lower chart ends at 267
        	// + 194 = 461, within the box's height of 478.
        	this.grp_Weight_Graph.Location = new System.Drawing.Point(683, 27);
        	this.grp_Weight_Graph.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	this.grp_Weight_Graph.Name = "grp_Weight_Graph";
        	this.grp_Weight_Graph.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	this.grp_Weight_Graph.Size = new System.Drawing.Size(625, 478);
        	this.grp_Weight_Graph.TabIndex = 154;
        	// A group box only frames its children. With TabStop off, Tab moves straight to the
        	// focusable controls inside it.
        	this.grp_Weight_Graph.TabStop = false;
        	this.grp_Weight_Graph.Text = "Weight and Average Input Graph";
        	// 
        	// btnSaveWeightGraph
        	// 
        	this.btnSaveWeightGraph.BackColor = System.Drawing.Color.Khaki;
        	// The save button starts disabled. It cannot be clicked or focused until something
        	// sets Enabled back to true, so btnSaveWeightGraph_Click cannot run before then.
        	this.btnSaveWeightGraph.Enabled = false;
        	this.btnSaveWeightGraph.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	// At y = 12 with height 49 the button ends at 61, in the same band as the checkbox (22
        	// to 63). It starts at x = 381, to the right of the checkbox's right edge at 97 + 229
        	// = 326.
        	this.btnSaveWeightGraph.Location = new System.Drawing.Point(381, 12);
        	this.btnSaveWeightGraph.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	this.btnSaveWeightGraph.Name = "btnSaveWeightGraph";
        	this.btnSaveWeightGraph.Size = new System.Drawing.Size(143, 49);
        	this.btnSaveWeightGraph.TabIndex = 158;
        	this.btnSaveWeightGraph.Text = "Save";
        	this.btnSaveWeightGraph.UseVisualStyleBackColor = false;
        	// btnSaveWeightGraph_Click is attached even though the button starts disabled. The
        	// handler becomes reachable as soon as the button is enabled.
        	this.btnSaveWeightGraph.Click += new System.EventHandler(this.btnSaveWeightGraph_Click);
        	// 
        	// chkAutoMinValue1
        	// 
        	this.chkAutoMinValue1.BackColor = System.Drawing.Color.LemonChiffon;
        	this.chkAutoMinValue1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	// The checkbox sits at (97, 22) relative to the weight-graph group. Checked is never
        	// assigned here, so it starts unchecked.
        	this.chkAutoMinValue1.Location = new System.Drawing.Point(97, 22);
        	this.chkAutoMinValue1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	this.chkAutoMinValue1.Name = "chkAutoMinValue1";
        	this.chkAutoMinValue1.Size = new System.Drawing.Size(229, 41);
        	// TabIndex is compared only among children of the same container. Inside this group
        	// the charts have 0, this checkbox 1 and the save button 158, so Tab visits them in
        	// that order regardless of the form-wide numbers used elsewhere.
        	this.chkAutoMinValue1.TabIndex = 1;
        	this.chkAutoMinValue1.Text = "Auto Minimum Value";
        	this.chkAutoMinValue1.UseVisualStyleBackColor = false;
        	// CheckedChanged fires both when the user toggles the box and when code assigns
        	// Checked a different value. Because Checked is left at its default here, attaching
        	// the handler does not fire it.
        	this.chkAutoMinValue1.CheckedChanged += new System.EventHandler(this.chkAutoMinValue1_CheckedChanged);
        	// 
        	// tChartInJK
        	// 
        	this.tChartInJK.Aspect.ElevationFloat = 345D;
        	// Elevation and rotation of 345 degrees only shape the view when 3D drawing is on. The
        	// next line turns 3D off, so they take effect only if View3D is later set to true.
        	this.tChartInJK.Aspect.RotationFloat = 345D;
        	// With View3D false the chart is drawn flat. The depth-axis range and the wall
        	// settings below then matter only if 3D is switched on.
        	this.tChartInJK.Aspect.View3D = false;
        	this.tChartInJK.Axes.Bottom.Automatic = true;
        	this.tChartInJK.Axes.Bottom.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
        	this.tChartInJK.Axes.Bottom.Grid.ZPosition = 0D;
        	this.tChartInJK.Axes.Bottom.Labels.Font.Shadow.Visible = false;
        	this.tChartInJK.Axes.Bottom.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartInJK.Axes.Bottom.Labels.Shadow.Visible = false;
        	this.tChartInJK.Axes.Bottom.Title.Font.Shadow.Visible = false;
        	this.tChartInJK.Axes.Bottom.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartInJK.Axes.Bottom.Title.Shadow.Visible = false;
        	// Turning off automatic limits on the depth axis makes it keep the fixed 0 to 0.5
        	// range set just below instead of rescaling to the data.
        	this.tChartInJK.Axes.Depth.AutomaticMaximum = false;
        	this.tChartInJK.Axes.Depth.AutomaticMinimum = false;
        	this.tChartInJK.Axes.Depth.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
        	this.tChartInJK.Axes.Depth.Grid.ZPosition = 0D;
        	this.tChartInJK.Axes.Depth.Labels.Font.Shadow.Visible = false;
        	this.tChartInJK.Axes.Depth.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartInJK.Axes.Depth.Labels.Shadow.Visible = false;
        	this.tChartInJK.Axes.Depth.Maximum = 0.5D;
        	this.tChartInJK.Axes.Depth.Minimum = 0D;
        	this.tChartInJK.Axes.Depth.Title.Font.Shadow.Visible = false;
        	this.tChartInJK.Axes.Depth.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartInJK.Axes.Depth.Title.Shadow.Visible = false;
        	this.tChartInJK.Axes.DepthTop.Automatic = true;
        	this.tChartInJK.Axes.DepthTop.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
        	this.tChartInJK.Axes.DepthTop.Grid.ZPosition = 0D;
        	this.tChartInJK.Axes.DepthTop.Labels.Font.Shadow.Visible = false;
        	this.tChartInJK.Axes.DepthTop.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartInJK.Axes.DepthTop.Labels.Shadow.Visible = false;
        	this.tChartInJK.Axes.DepthTop.Title.Font.Shadow.Visible = false;
        	this.tChartInJK.Axes.DepthTop.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartInJK.Axes.DepthTop.Title.Shadow.Visible = false;
        	this.tChartInJK.Axes.Left.Automatic = true;
        	this.tChartInJK.Axes.Left.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
        	this.tChartInJK.Axes.Left.Grid.ZPosition = 0D;
        	this.tChartInJK.Axes.Left.Labels.Font.Shadow.Visible = false;
        	this.tChartInJK.Axes.Left.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartInJK.Axes.Left.Labels.Shadow.Visible = false;
        	// MinimumOffset adds 2 pixels below the lowest value on the left axis. Points at the
        	// minimum are then drawn slightly above the bottom edge rather than on it, even though
        	// the axis itself stays automatic.
        	this.tChartInJK.Axes.Left.MinimumOffset = 2;
        	this.tChartInJK.Axes.Left.Title.Font.Shadow.Visible = false;
        	this.tChartInJK.Axes.Left.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartInJK.Axes.Left.Title.Shadow.Visible = false;
        	this.tChartInJK.Axes.Right.Automatic = true;
        	this.tChartInJK.Axes.Right.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
        	this.tChartInJK.Axes.Right.Grid.ZPosition = 0D;
        	this.tChartInJK.Axes.Right.Labels.Font.Shadow.Visible = false;
        	this.tChartInJK.Axes.Right.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartInJK.Axes.Right.Labels.Shadow.Visible = false;
        	this.tChartInJK.Axes.Right.Title.Font.Shadow.Visible = false;
        	this.tChartInJK.Axes.Right.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartInJK.Axes.Right.Title.Shadow.Visible = false;
        	this.tChartInJK.Axes.Top.Automatic = true;
        	this.tChartInJK.Axes.Top.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
        	this.tChartInJK.Axes.Top.Grid.ZPosition = 0D;
        	this.tChartInJK.Axes.Top.Labels.Font.Shadow.Visible = false;
        	this.tChartInJK.Axes.Top.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartInJK.Axes.Top.Labels.Shadow.Visible = false;
        	this.tChartInJK.Axes.Top.Title.Font.Shadow.Visible = false;
        	this.tChartInJK.Axes.Top.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartInJK.Axes.Top.Title.Shadow.Visible = false;
        	this.tChartInJK.BackColor = System.Drawing.Color.LemonChiffon;
        	this.tChartInJK.Cursor = System.Windows.Forms.Cursors.Default;
        	this.tChartInJK.Footer.Font.Shadow.Visible = false;
        	this.tChartInJK.Footer.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartInJK.Footer.Shadow.Visible = false;
        	// The header is hidden and given no lines, so the chart draws no title. The legend at
        	// the top, fed by the series titles, is the only caption for each chart.
        	this.tChartInJK.Header.AdjustFrame = false;
        	this.tChartInJK.Header.Font.Shadow.Visible = false;
        	this.tChartInJK.Header.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartInJK.Header.Lines = new string[0];
        	this.tChartInJK.Header.Shadow.Visible = false;
        	this.tChartInJK.Header.Visible = false;
        	// The legend is placed across the top, above the plot area. Each chart has two series,
        	// so the legend shows two entries.
        	this.tChartInJK.Legend.Alignment = Steema.TeeChart.LegendAlignments.Top;
        	this.tChartInJK.Legend.Font.Shadow.Visible = false;
        	this.tChartInJK.Legend.Font.Unit = System.Drawing.GraphicsUnit.World;
        	// With FontSeriesColor on, each legend entry is written in its series' line color. Red
        	// and green text then match the red and green lines without a separate color key.
        	this.tChartInJK.Legend.FontSeriesColor = true;
        	// RightValue pairs each legend entry's text with a value shown to its right.
        	this.tChartInJK.Legend.TextStyle = Steema.TeeChart.LegendTextStyles.RightValue;
        	this.tChartInJK.Legend.Title.Font.Bold = true;
        	this.tChartInJK.Legend.Title.Font.Shadow.Visible = false;
        	this.tChartInJK.Legend.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartInJK.Legend.Title.Pen.Visible = false;
        	this.tChartInJK.Legend.Title.Shadow.Visible = false;
        	// The lower chart starts at y = 267 and the upper one ends at 64 + 194 = 258, leaving
        	// a 9-pixel gap between the two 194-high charts.
        	this.tChartInJK.Location = new System.Drawing.Point(12, 267);
        	this.tChartInJK.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	this.tChartInJK.Name = "tChartInJK";
        	// Color.FromArgb takes alpha first, then red, green and blue. An alpha of 254 out of
        	// 255 makes the bevel color almost, but not fully, opaque.
        	this.tChartInJK.Panel.Bevel.ColorOne = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        	this.tChartInJK.Panel.Brush.Color = System.Drawing.Color.LemonChiffon;
        	this.tChartInJK.Panel.ImageBevel.Width = 1;
        	this.tChartInJK.Panel.Shadow.Visible = false;
        	// Series are indexed in the order they are added. inJ_line becomes series 0 and
        	// inK_line series 1, so any code that reaches these series by index depends on this
        	// order. Their own properties are set further down on the same instances.
        	this.tChartInJK.Series.Add(
        				this.inJ_line);
        	this.tChartInJK.Series.Add(
        				this.inK_line);
        	// Both charts are 589 × 194. Keeping them the same size keeps their plot widths, and
        	// so their x scales, visually comparable.
        	this.tChartInJK.Size = new System.Drawing.Size(589, 194);
        	this.tChartInJK.SubFooter.Font.Shadow.Visible = false;
        	this.tChartInJK.SubFooter.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartInJK.SubFooter.Shadow.Visible = false;
        	this.tChartInJK.SubHeader.Font.Shadow.Visible = false;
        	this.tChartInJK.SubHeader.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartInJK.SubHeader.Shadow.Visible = false;
        	// Both charts have TabIndex 0 within the group. Equal TabIndex values are allowed, and
        	// among them WinForms orders by z-order.
        	this.tChartInJK.TabIndex = 0;
        	// AutoHide false keeps each wall under direct control of its own settings instead of
        	// letting the chart hide it automatically.
        	this.tChartInJK.Walls.Back.AutoHide = false;
        	this.tChartInJK.Walls.Back.Shadow.Visible = false;
        	this.tChartInJK.Walls.Bottom.AutoHide = false;
        	this.tChartInJK.Walls.Bottom.Shadow.Visible = false;
        	this.tChartInJK.Walls.Left.AutoHide = false;
        	// This is another alpha-first ARGB value, alpha 254, used for the left wall. It
        	// matters only when walls are drawn.
        	this.tChartInJK.Walls.Left.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        	this.tChartInJK.Walls.Left.Shadow.Visible = false;
        	this.tChartInJK.Walls.Right.AutoHide = false;
        	this.tChartInJK.Walls.Right.Shadow.Visible = false;
        	// 
        	// inJ_line
        	// 
        	this.inJ_line.LinePen.Color = System.Drawing.Color.Red;
        	// These callout settings style the marks that label individual points. They only show
        	// if the series' marks are made visible.
        	this.inJ_line.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
        	this.inJ_line.Marks.Callout.ArrowHeadSize = 8;
        	this.inJ_line.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
        	this.inJ_line.Marks.Callout.Distance = 0;
        	this.inJ_line.Marks.Callout.Draw3D = false;
        	this.inJ_line.Marks.Callout.Length = 10;
        	this.inJ_line.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
        	this.inJ_line.Marks.Font.Shadow.Visible = false;
        	this.inJ_line.Marks.Font.Unit = System.Drawing.GraphicsUnit.World;
        	// The series title is the text the legend shows for this line, drawn in red because of
        	// the line color set above and FontSeriesColor.
        	this.inJ_line.Title = "average input of one hidden neuron";
        	// DataMember names the field read for X ("X") and Y ("Y") when the series is bound to
        	// a data source. Points added directly in code do not use these names.
        	this.inJ_line.XValues.DataMember = "X";
        	// Ascending order keeps points sorted by X as they are added, so a point with a
        	// smaller X than earlier ones is placed before them instead of being drawn out of
        	// sequence.
        	this.inJ_line.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
        	this.inJ_line.YValues.DataMember = "Y";
        	// 
        	// inK_line
        	// 
        	this.inK_line.LinePen.Color = System.Drawing.Color.Green;
        	// inK_line repeats inJ_line's mark styling and differs only in its green line color
        	// and title, so the two lines are told apart by color alone.
        	this.inK_line.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
        	this.inK_line.Marks.Callout.ArrowHeadSize = 8;
        	this.inK_line.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
        	this.inK_line.Marks.Callout.Distance = 0;
        	this.inK_line.Marks.Callout.Draw3D = false;
        	this.inK_line.Marks.Callout.Length = 10;
        	this.inK_line.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
        	this.inK_line.Marks.Font.Shadow.Visible = false;
        	this.inK_line.Marks.Font.Unit = System.Drawing.GraphicsUnit.World;
        	// The legend shows this title for series 1 in green, the counterpart of series 0 in
        	// red above.
        	this.inK_line.Title = "average input of one output neuron";
        	this.inK_line.XValues.DataMember = "X";
        	this.inK_line.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
        	this.inK_line.YValues.DataMember = "Y";
        	// 
        	// tChartWeightIJ
        	// 
        	this.tChartWeightIJ.Aspect.ElevationFloat = 345D;
        	// tChartWeightIJ is given the same look as tChartInJK, property for property. Only
        	// location, series and name differ, so a style change meant for both charts has to be
        	// made in both blocks.
        	this.tChartWeightIJ.Aspect.RotationFloat = 345D;
        	this.tChartWeightIJ.Aspect.View3D = false;
        	this.tChartWeightIJ.Axes.Bottom.Automatic = true;
        	this.tChartWeightIJ.Axes.Bottom.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
        	this.tChartWeightIJ.Axes.Bottom.Grid.ZPosition = 0D;
        	this.tChartWeightIJ.Axes.Bottom.Labels.Font.Shadow.Visible = false;
        	this.tChartWeightIJ.Axes.Bottom.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartWeightIJ.Axes.Bottom.Labels.Shadow.Visible = false;
        	this.tChartWeightIJ.Axes.Bottom.Title.Font.Shadow.Visible = false;
        	this.tChartWeightIJ.Axes.Bottom.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartWeightIJ.Axes.Bottom.Title.Shadow.Visible = false;
        	this.tChartWeightIJ.Axes.Depth.AutomaticMaximum = false;
        	this.tChartWeightIJ.Axes.Depth.AutomaticMinimum = false;
        	this.tChartWeightIJ.Axes.Depth.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
        	this.tChartWeightIJ.Axes.Depth.Grid.ZPosition = 0D;
        	this.tChartWeightIJ.Axes.Depth.Labels.Font.Shadow.Visible = false;
        	this.tChartWeightIJ.Axes.Depth.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartWeightIJ.Axes.Depth.Labels.Shadow.Visible = false;
        	// The weight chart uses the same fixed 0 to 0.5 depth range as the input chart. Like
        	// that one it only applies once 3D view is enabled.
        	this.tChartWeightIJ.Axes.Depth.Maximum = 0.5D;
        	this.tChartWeightIJ.Axes.Depth.Minimum = 0D;
        	this.tChartWeightIJ.Axes.Depth.Title.Font.Shadow.Visible = false;
        	this.tChartWeightIJ.Axes.Depth.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartWeightIJ.Axes.Depth.Title.Shadow.Visible = false;
        	this.tChartWeightIJ.Axes.DepthTop.Automatic = true;
        	this.tChartWeightIJ.Axes.DepthTop.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
        	this.tChartWeightIJ.Axes.DepthTop.Grid.ZPosition = 0D;
        	this.tChartWeightIJ.Axes.DepthTop.Labels.Font.Shadow.Visible = false;
        	this.tChartWeightIJ.Axes.DepthTop.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartWeightIJ.Axes.DepthTop.Labels.Shadow.Visible = false;
        	this.tChartWeightIJ.Axes.DepthTop.Title.Font.Shadow.Visible = false;
        	this.tChartWeightIJ.Axes.DepthTop.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartWeightIJ.Axes.DepthTop.Title.Shadow.Visible = false;
        	this.tChartWeightIJ.Axes.Left.Automatic = true;
        	this.tChartWeightIJ.Axes.Left.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
        	this.tChartWeightIJ.Axes.Left.Grid.ZPosition = 0D;
        	this.tChartWeightIJ.Axes.Left.Labels.Font.Shadow.Visible = false;
        	this.tChartWeightIJ.Axes.Left.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartWeightIJ.Axes.Left.Labels.Shadow.Visible = false;
        	this.tChartWeightIJ.Axes.Left.MinimumOffset = 2;
        	this.tChartWeightIJ.Axes.Left.Title.Font.Shadow.Visible = false;
        	this.tChartWeightIJ.Axes.Left.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartWeightIJ.Axes.Left.Title.Shadow.Visible = false;
        	this.tChartWeightIJ.Axes.Right.Automatic = true;
        	this.tChartWeightIJ.Axes.Right.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
        	this.tChartWeightIJ.Axes.Right.Grid.ZPosition = 0D;
        	this.tChartWeightIJ.Axes.Right.Labels.Font.Shadow.Visible = false;
        	this.tChartWeightIJ.Axes.Right.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartWeightIJ.Axes.Right.Labels.Shadow.Visible = false;
        	this.tChartWeightIJ.Axes.Right.Title.Font.Shadow.Visible = false;
        	this.tChartWeightIJ.Axes.Right.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartWeightIJ.Axes.Right.Title.Shadow.Visible = false;
        	this.tChartWeightIJ.Axes.Top.Automatic = true;
        	this.tChartWeightIJ.Axes.Top.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
        	this.tChartWeightIJ.Axes.Top.Grid.ZPosition = 0D;
        	this.tChartWeightIJ.Axes.Top.Labels.Font.Shadow.Visible = false;
        	this.tChartWeightIJ.Axes.Top.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartWeightIJ.Axes.Top.Labels.Shadow.Visible = false;
        	this.tChartWeightIJ.Axes.Top.Title.Font.Shadow.Visible = false;
        	this.tChartWeightIJ.Axes.Top.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartWeightIJ.Axes.Top.Title.Shadow.Visible = false;
        	this.tChartWeightIJ.BackColor = System.Drawing.Color.LemonChiffon;
        	this.tChartWeightIJ.Cursor = System.Windows.Forms.Cursors.Default;
        	this.tChartWeightIJ.Footer.Font.Shadow.Visible = false;
        	this.tChartWeightIJ.Footer.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartWeightIJ.Footer.Shadow.Visible = false;
        	this.tChartWeightIJ.Header.AdjustFrame = false;
        	this.tChartWeightIJ.Header.Font.Shadow.Visible = false;
        	this.tChartWeightIJ.Header.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartWeightIJ.Header.Lines = new string[0];
        	this.tChartWeightIJ.Header.Shadow.Visible = false;
        	this.tChartWeightIJ.Header.Visible = false;
        	this.tChartWeightIJ.Legend.Alignment = Steema.TeeChart.LegendAlignments.Top;
        	this.tChartWeightIJ.Legend.Font.Shadow.Visible = false;
        	this.tChartWeightIJ.Legend.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartWeightIJ.Legend.FontSeriesColor = true;
        	this.tChartWeightIJ.Legend.TextStyle = Steema.TeeChart.LegendTextStyles.RightValue;
        	this.tChartWeightIJ.Legend.Title.Font.Bold = true;
        	this.tChartWeightIJ.Legend.Title.Font.Shadow.Visible = false;
        	this.tChartWeightIJ.Legend.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartWeightIJ.Legend.Title.Pen.Visible = false;
        	this.tChartWeightIJ.Legend.Title.Shadow.Visible = false;
        	// The weight chart sits at y = 64, just under the checkbox and save button, and spans
        	// 64 to 258. It is the upper of the two charts in the group.
        	this.tChartWeightIJ.Location = new System.Drawing.Point(12, 64);
        	this.tChartWeightIJ.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	this.tChartWeightIJ.Name = "tChartWeightIJ";
        	this.tChartWeightIJ.Panel.Bevel.ColorOne = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        	this.tChartWeightIJ.Panel.Brush.Color = System.Drawing.Color.LemonChiffon;
        	this.tChartWeightIJ.Panel.ImageBevel.Width = 1;
        	this.tChartWeightIJ.Panel.Shadow.Visible = false;
        	// weightIJline is added first, so it is series 0 of this chart and weightJKline series
        	// 1, mirroring the red-first, green-second order of the input chart.
        	this.tChartWeightIJ.Series.Add(
        				this.weightIJline);
        	this.tChartWeightIJ.Series.Add(
        				this.weightJKline);
        	this.tChartWeightIJ.Size = new System.Drawing.Size(589, 194);
        	this.tChartWeightIJ.SubFooter.Font.Shadow.Visible = false;
        	this.tChartWeightIJ.SubFooter.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartWeightIJ.SubFooter.Shadow.Visible = false;
        	this.tChartWeightIJ.SubHeader.Font.Shadow.Visible = false;
        	this.tChartWeightIJ.SubHeader.Font.Unit = System.Drawing.GraphicsUnit.World;
        	this.tChartWeightIJ.SubHeader.Shadow.Visible = false;
        	this.tChartWeightIJ.TabIndex = 0;
        	this.tChartWeightIJ.Walls.Back.AutoHide = false;
        	this.tChartWeightIJ.Walls.Back.Shadow.Visible = false;
        	this.tChartWeightIJ.Walls.Bottom.AutoHide = false;
        	this.tChartWeightIJ.Walls.Bottom.Shadow.Visible = false;
        	this.tChartWeightIJ.Walls.Left.AutoHide = false;
        	this.tChartWeightIJ.Walls.Left.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        	this.tChartWeightIJ.Walls.Left.Shadow.Visible = false;
        	this.tChartWeightIJ.Walls.Right.AutoHide = false;
        	this.tChartWeightIJ.Walls.Right.Shadow.Visible = false;
        	// 
        	// weightIJline
        	// 
        	this.weightIJline.LinePen.Color = System.Drawing.Color.Red;
        	// weightIJline's marks are styled the same way as the input-chart series. Only its red
        	// line and "weight IJ" title set it apart.
        	this.weightIJline.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
        	this.weightIJline.Marks.Callout.ArrowHeadSize = 8;
        	this.weightIJline.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
        	this.weightIJline.Marks.Callout.Distance = 0;
        	this.weightIJline.Marks.Callout.Draw3D = false;
        	this.weightIJline.Marks.Callout.Length = 10;
        	this.weightIJline.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
        	this.weightIJline.Marks.Font.Shadow.Visible = false;
        	this.weightIJline.Marks.Font.Unit = System.Drawing.GraphicsUnit.World;
        	// The legend entry for series 0 of the weight chart reads "weight IJ" in red.
        	this.weightIJline.Title = "weight IJ";
        	this.weightIJline.XValues.DataMember = "X";
        	this.weightIJline.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
        	this.weightIJline.YValues.DataMember = "Y";
        	// 
        	// weightJKline
        	// 
        	this.weightJKline.LinePen.Color = System.Drawing.Color.Green;
        	this.weightJKline.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
        	this.weightJKline.Marks.Callout.ArrowHeadSize = 8;
        	this.weightJKline.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
        	this.weightJKline.Marks.Callout.Distance = 0;
        	this.weightJKline.Marks.Callout.Draw3D = false;
        	this.weightJKline.Marks.Callout.Length = 10;
        	this.weightJKline.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
        	this.weightJKline.Marks.Font.Shadow.Visible = false;
        	this.weightJKline.Marks.Font.Unit = System.Drawing.GraphicsUnit.World;
        	// The legend entry for series 1 reads "weight JK" in green, the counterpart of series
        	// 1 in the input chart.
        	this.weightJKline.Title = "weight JK";
        	this.weightJKline.XValues.DataMember = "X";
        	this.weightJKline.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
        	this.weightJKline.YValues.DataMember = "Y";
        	// 
        	// tabTrainingParam
        	// 
        	this.tabTrainingParam.Controls.Add(this.grpLearning);
        	// The tab page's 11.25-point font is inherited by any child that sets no font.
        	// grpLearning overrides it with its own 9.75-point bold font.
        	this.tabTrainingParam.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.tabTrainingParam.Location = new System.Drawing.Point(4, 30);
        	this.tabTrainingParam.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	this.tabTrainingParam.Name = "tabTrainingParam";
        	// The page is 1327 × 755. grpLearning at x = 12 with width 1308 ends at 1320, and its
        	// height of 731 fits under 755, so the group stays inside the page.
        	this.tabTrainingParam.Size = new System.Drawing.Size(1327, 755);
        	this.tabTrainingParam.TabIndex = 0;
        	this.tabTrainingParam.Text = "Training Parameters";
        	this.tabTrainingParam.UseVisualStyleBackColor = true;
        	this.tabTrainingParam.Visible = false;
        	// 
        	// grpLearning
        	// 
        	this.grpLearning.Controls.Add(this.grpStopCondition);
        	// These groups become children of grpLearning, so their Locations below are measured
        	// from grpLearning's corner, not from the tab page.
        	this.grpLearning.Controls.Add(this.grpViewTrainingWeight);
        	this.grpLearning.Controls.Add(this.grpSplitData);
        	this.grpLearning.Controls.Add(this.grpAFforOutput);
        	this.grpLearning.Controls.Add(this.grpAFforHidden);
        	this.grpLearning.Controls.Add(this.grpInputs);
        	this.grpLearning.Controls.Add(this.groupBox2);
        	// grpLearning sets a 9.75-point bold font and the HotTrack system color.
        	// grpStopCondition sets neither, so it inherits both, while its children set their own
        	// regular 9-point font but still inherit the color.
        	this.grpLearning.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.grpLearning.ForeColor = System.Drawing.SystemColors.HotTrack;
        	this.grpLearning.Location = new System.Drawing.Point(12, 0);
        	this.grpLearning.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	this.grpLearning.Name = "grpLearning";
        	this.grpLearning.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	this.grpLearning.Size = new System.Drawing.Size(1308, 731);
        	this.grpLearning.TabIndex = 145;
        	this.grpLearning.TabStop = false;
        	this.grpLearning.Text = "Learning";
        	// 
        	// grpStopCondition
        	// 
        	this.grpStopCondition.Controls.Add(this.chkTimeStop);
        	// All stop-condition inputs become children of this group, so their Locations below
        	// are relative to it.
        	this.grpStopCondition.Controls.Add(this.txtLimitTime);
        	this.grpStopCondition.Controls.Add(this.lblStopAfterIteration);
        	this.grpStopCondition.Controls.Add(this.txtLimitIterations);
        	this.grpStopCondition.Controls.Add(this.lblStopAfterMinute);
        	// The group spans x = 8 to 8 + 647 = 655, and grpViewTrainingWeight starts at 663, an
        	// 8-pixel gap. grpSplitData above ends at y = 20 + 373 = 393, 13 pixels above this
        	// group's top at 406.
        	this.grpStopCondition.Location = new System.Drawing.Point(8, 406);
        	this.grpStopCondition.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        	this.grpStopCondition.Name = "grpStopCondition";
        	this.grpStopCondition.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
        	this.grpStopCondition.Size = new System.Drawing.Size(647, 175);
        	this.grpStopCondition.TabIndex = 152;
        	this.grpStopCondition.TabStop = false;
        	this.grpStopCondition.Text = "Stop Condition";
        	// 
        	// chkTimeStop
        	// 
        	this.chkTimeStop.AutoSize = true;
        	// Checked and CheckState are both set so the two agree. They are assigned before the
        	// CheckedChanged handler is attached below, so this initial check does not call
        	// chkTimeStop_CheckedChanged.
        	this.chkTimeStop.Checked = true;
        	this.chkTimeStop.CheckState = System.Windows.Forms.CheckState.Checked;
        	this.chkTimeStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.chkTimeStop.Location = new System.Drawing.Point(251, 91);
        	this.chkTimeStop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        	this.chkTimeStop.Name = "chkTimeStop";
        	// RightToLeft.Yes draws the check box to the right of its "Time" caption instead of
        	// the left.
        	this.chkTimeStop.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        	this.chkTimeStop.Size = new System.Drawing.Size(84, 27);
        	// Within this group, Tab visits txtLimitIterations (179), then txtLimitTime (180),
        	// then this checkbox (181).
        	this.chkTimeStop.TabIndex = 181;
        	this.chkTimeStop.Text = "Time";
        	this.chkTimeStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        	this.chkTimeStop.UseVisualStyleBackColor = true;
        	// chkTimeStop_CheckedChanged runs whenever the Checked value changes after this point,
        	// whether by the user or by code.
        	this.chkTimeStop.CheckedChanged += new System.EventHandler(this.chkTimeStop_CheckedChanged);
        	// 
        	// txtLimitTime
        	// 
        	this.txtLimitTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	// The time box at (331, 123) sits to the right of its label, which spans x = 100 to
        	// 313. The label's MiddleRight alignment keeps its text next to the box.
        	this.txtLimitTime.Location = new System.Drawing.Point(331, 123);
        	this.txtLimitTime.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	this.txtLimitTime.Name = "txtLimitTime";
        	this.txtLimitTime.Size = new System.Drawing.Size(79, 24);
        	this.txtLimitTime.TabIndex = 180;
        	// 
        	// lblStopAfterIteration
        	// 
        	this.lblStopAfterIteration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.lblStopAfterIteration.Location = new System.Drawing.Point(103, 37);
        	this.lblStopAfterIteration.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        	this.lblStopAfterIteration.Name = "lblStopAfterIteration";
        	this.lblStopAfterIteration.Size = new System.Drawing.Size(211, 34);
        	this.lblStopAfterIteration.TabIndex = 176;
        	// The iteration label spans x = 103 to 314 and ends 17 pixels before its text box at
        	// 331. Its 34-pixel height starting at y = 37 centres the text near the box at y = 42.
        	this.lblStopAfterIteration.Text = "Stop after (iterations)";
        	this.lblStopAfterIteration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        	// 
        	// txtLimitIterations
        	// 
        	this.txtLimitIterations.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	// The iteration box is 81 wide against 79 for the time box, so the two do not line up
        	// exactly at the right edge.
        	this.txtLimitIterations.Location = new System.Drawing.Point(331, 42);
        	this.txtLimitIterations.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	this.txtLimitIterations.Name = "txtLimitIterations";
        	this.txtLimitIterations.Size = new System.Drawing.Size(81, 24);
        	this.txtLimitIterations.TabIndex = 179;
        	// 
        	// lblStopAfterMinute
        	// 
        	this.lblStopAfterMinute.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.lblStopAfterMinute.Location = new System.Drawing.Point(100, 117);
        	this.lblStopAfterMinute.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        	this.lblStopAfterMinute.Name = "lblStopAfterMinute";
        	this.lblStopAfterMinute.Size = new System.Drawing.Size(213, 34);
        	// This label's TabIndex of 108 is far below its neighbours' 176 to 181. It only
        	// matters for mnemonic forwarding, which this caption does not use.
        	this.lblStopAfterMinute.TabIndex = 108;
        	this.lblStopAfterMinute.Text = "Stop after (minutes)";
        	this.lblStopAfterMinute.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        	// 
        	// grpViewTrainingWeight
        	// 
        	this.grpViewTrainingWeight.Controls.Add(this.lblInputOfOutput);
        	// Every selector and caption of the weight-and-input view is parented here. Their
        	// positions form a weight column block on the left and an average-input block on the
        	// right.
        	this.grpViewTrainingWeight.Controls.Add(this.lblInputOfHidden);
        	this.grpViewTrainingWeight.Controls.Add(this.cboAverageInputOfOutput);
        	this.grpViewTrainingWeight.Controls.Add(this.cboAverageInputOfHidden);
        	this.grpViewTrainingWeight.Controls.Add(this.lblAverageInput);
        	this.grpViewTrainingWeight.Controls.Add(this.label4);
        	this.grpViewTrainingWeight.Controls.Add(this.cboWJKto);
        	this.grpViewTrainingWeight.Controls.Add(this.cboWJKfrom);
        	this.grpViewTrainingWeight.Controls.Add(this.label1);
        	this.grpViewTrainingWeight.Controls.Add(this.cboWIJto);
        	this.grpViewTrainingWeight.Controls.Add(this.cboWIJfrom);
        	this.grpViewTrainingWeight.Controls.Add(this.lblFromNeuron);
        	this.grpViewTrainingWeight.Controls.Add(this.lblToNeuron);
        	this.grpViewTrainingWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	// The group sets the Highlight system color and a bold font. Its labels and combo
        	// boxes override only the font, so their text takes on the Highlight color.
        	this.grpViewTrainingWeight.ForeColor = System.Drawing.SystemColors.Highlight;
        	this.grpViewTrainingWeight.Location = new System.Drawing.Point(663, 406);
        	this.grpViewTrainingWeight.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	this.grpViewTrainingWeight.Name = "grpViewTrainingWeight";
        	this.grpViewTrainingWeight.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	this.grpViewTrainingWeight.Size = new System.Drawing.Size(637, 175);
        	this.grpViewTrainingWeight.TabIndex = 151;
        	this.grpViewTrainingWeight.TabStop = false;
        	this.grpViewTrainingWeight.Text = "View Training Weight and Average Inputs";
        	// 
        	// lblInputOfOutput
        	// 
        	this.lblInputOfOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	// The output-neuron caption sits on the y = 119 row, level with the WJK row on the
        	// left. The hidden-neuron caption uses the y = 76 row, level with WIJ.
        	this.lblInputOfOutput.Location = new System.Drawing.Point(352, 119);
        	this.lblInputOfOutput.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        	this.lblInputOfOutput.Name = "lblInputOfOutput";
        	this.lblInputOfOutput.Size = new System.Drawing.Size(175, 21);
        	this.lblInputOfOutput.TabIndex = 163;
        	this.lblInputOfOutput.Text = "Output Neuron No.";
        	this.lblInputOfOutput.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        	// 
        	// lblInputOfHidden
        	// 
        	this.lblInputOfHidden.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.lblInputOfHidden.Location = new System.Drawing.Point(352, 76);
        	this.lblInputOfHidden.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        	this.lblInputOfHidden.Name = "lblInputOfHidden";
        	this.lblInputOfHidden.Size = new System.Drawing.Size(175, 21);
        	this.lblInputOfHidden.TabIndex = 162;
        	this.lblInputOfHidden.Text = "Hidden Neuron No.";
        	this.lblInputOfHidden.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        	// 
        	// cboAverageInputOfOutput
        	// 
        	this.cboAverageInputOfOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cboAverageInputOfOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	// The items are strings "0" to "10" in order, so SelectedIndex equals the neuron
        	// number shown: picking "7" gives index 7. Nothing is selected here, so SelectedIndex
        	// stays -1 until the user or code chooses an item.
        	this.cboAverageInputOfOutput.Items.AddRange(new object[] {
        				"0",
        				"1",
        				"2",
        				"3",
        				"4",
        				"5",
        				"6",
        				"7",
        				"8",
        				"9",
        				"10"});
        	this.cboAverageInputOfOutput.Location = new System.Drawing.Point(539, 119);
        	this.cboAverageInputOfOutput.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	// The list holds 11 items but shows at most 10 at once, so the last item needs a
        	// scroll to reach.
        	this.cboAverageInputOfOutput.MaxDropDownItems = 10;
        	this.cboAverageInputOfOutput.Name = "cboAverageInputOfOutput";
        	this.cboAverageInputOfOutput.Size = new System.Drawing.Size(76, 26);
        	this.cboAverageInputOfOutput.TabIndex = 160;
        	// 
        	// cboAverageInputOfHidden
        	// 
        	this.cboAverageInputOfHidden.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cboAverageInputOfHidden.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	// This list has the same eleven entries, 0 to 10, with the same index-equals-number
        	// rule. With DropDownList style the user can only pick an entry and cannot type a
        	// value outside it.
        	this.cboAverageInputOfHidden.Items.AddRange(new object[] {
        				"0",
        				"1",
        				"2",
        				"3",
        				"4",
        				"5",
        				"6",
        				"7",
        				"8",
        				"9",
        				"10"});
        	this.cboAverageInputOfHidden.Location = new System.Drawing.Point(539, 76);
        	this.cboAverageInputOfHidden.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	// This also shows at most 10 of its 11 items without scrolling.
        	this.cboAverageInputOfHidden.MaxDropDownItems = 10;
        	this.cboAverageInputOfHidden.Name = "cboAverageInputOfHidden";
        	this.cboAverageInputOfHidden.Size = new System.Drawing.Size(76, 26);
        	// TabIndex 158 puts the hidden-neuron selector before the output-neuron selector at
        	// 160, matching their top-to-bottom placement.
        	this.cboAverageInputOfHidden.TabIndex = 158;
        	// 
        	// lblAverageInput
        	// 
        	this.lblAverageInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	// The "Average Input Of" header spans x = 387 to 596, centred above the two selectors
        	// that start at x = 539.
        	this.lblAverageInput.Location = new System.Drawing.Point(387, 44);
        	this.lblAverageInput.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        	this.lblAverageInput.Name = "lblAverageInput";
        	this.lblAverageInput.Size = new System.Drawing.Size(209, 21);
        	this.lblAverageInput.TabIndex = 159;
        	this.lblAverageInput.Text = "Average Input Of";
        	this.lblAverageInput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        	// 
        	// label4
        	// 
        	this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.150944F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	// The "WJK" row caption sits at y = 116, 3 pixels above the combo boxes on that row at
        	// 119. The "WIJ" caption at 80 sits 4 pixels below its row at 76.
        	this.label4.Location = new System.Drawing.Point(25, 116);
        	this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        	this.label4.Name = "label4";
        	this.label4.Size = new System.Drawing.Size(55, 22);
        	this.label4.TabIndex = 121;
        	this.label4.Text = "WJK";
        	this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        	// 
        	// cboWJKto
        	// 
        	this.cboWJKto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cboWJKto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	// As with the other selectors, item index equals neuron number. An empty selection has
        	// index -1, not 0.
        	this.cboWJKto.Items.AddRange(new object[] {
        				"0",
        				"1",
        				"2",
        				"3",
        				"4",
        				"5",
        				"6",
        				"7",
        				"8",
        				"9",
        				"10"});
        	// The "to" selectors sit at x = 208 and the "from" selectors at x = 99, on rows y = 76
        	// (WIJ) and y = 119 (WJK).
        	this.cboWJKto.Location = new System.Drawing.Point(208, 119);
        	this.cboWJKto.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	this.cboWJKto.MaxDropDownItems = 10;
        	this.cboWJKto.Name = "cboWJKto";
        	this.cboWJKto.Size = new System.Drawing.Size(77, 26);
        	// Tab order in this group runs WIJ from (114), WIJ to (115), WJK from (117), WJK to
        	// (118), then hidden (158) and output (160) selectors.
        	this.cboWJKto.TabIndex = 118;
        	// 
        	// cboWJKfrom
        	// 
        	this.cboWJKfrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cboWJKfrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	// This list has the same eleven entries and the same index-equals-number rule as the
        	// other selectors.
        	this.cboWJKfrom.Items.AddRange(new object[] {
        				"0",
        				"1",
        				"2",
        				"3",
        				"4",
        				"5",
        				"6",
        				"7",
        				"8",
        				"9",
        				"10"});
        	this.cboWJKfrom.Location = new System.Drawing.Point(99, 119);
        	this.cboWJKfrom.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	this.cboWJKfrom.MaxDropDownItems = 10;
        	this.cboWJKfrom.Name = "cboWJKfrom";
        	this.cboWJKfrom.Size = new System.Drawing.Size(77, 26);
        	this.cboWJKfrom.TabIndex = 117;
        	// 
        	// label1
        	// 
        	this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.label1.Location = new System.Drawing.Point(27, 80);
        	this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        	this.label1.Name = "label1";
        	this.label1.Size = new System.Drawing.Size(55, 21);
        	// label1, lblFromNeuron and lblToNeuron all have TabIndex 116. Duplicates are allowed,
        	// and because labels never take focus the tie does not change the Tab order.
        	this.label1.TabIndex = 116;
        	this.label1.Text = "WIJ";
        	this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        	// 
        	// cboWIJto
        	// 
        	this.cboWIJto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cboWIJto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	// The WIJ "to" selector carries the same 0 to 10 list. It starts with no selection.
        	this.cboWIJto.Items.AddRange(new object[] {
        				"0",
        				"1",
        				"2",
        				"3",
        				"4",
        				"5",
        				"6",
        				"7",
        				"8",
        				"9",
        				"10"});
        	this.cboWIJto.Location = new System.Drawing.Point(208, 76);
        	this.cboWIJto.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	this.cboWIJto.MaxDropDownItems = 10;
        	this.cboWIJto.Name = "cboWIJto";
        	this.cboWIJto.Size = new System.Drawing.Size(77, 26);
        	this.cboWIJto.TabIndex = 115;
        	// 
        	// cboWIJfrom
        	// 
        	this.cboWIJfrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cboWIJfrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	// The WIJ "from" selector carries the same 0 to 10 list. It starts with no selection.
        	this.cboWIJfrom.Items.AddRange(new object[] {
        				"0",
        				"1",
        				"2",
        				"3",
        				"4",
        				"5",
        				"6",
        				"7",
        				"8",
        				"9",
        				"10"});
        	this.cboWIJfrom.Location = new System.Drawing.Point(99, 76);
        	this.cboWIJfrom.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	this.cboWIJfrom.MaxDropDownItems = 10;
        	this.cboWIJfrom.Name = "cboWIJfrom";
        	this.cboWIJfrom.Size = new System.Drawing.Size(77, 26);
        	this.cboWIJfrom.TabIndex = 114;
        	// 
        	// lblFromNeuron
        	// 
        	this.lblFromNeuron.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	// The "from Neuron" header spans x = 55 to 164 and the "to Neuron" header spans 187 to
        	// 296, one above each column of selectors.
        	this.lblFromNeuron.Location = new System.Drawing.Point(55, 44);
        	this.lblFromNeuron.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        	this.lblFromNeuron.Name = "lblFromNeuron";
        	this.lblFromNeuron.Size = new System.Drawing.Size(109, 21);
        	this.lblFromNeuron.TabIndex = 116;
        	this.lblFromNeuron.Text = "from Neuron";
        	this.lblFromNeuron.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        	// 
        	// lblToNeuron
        	// 
        	this.lblToNeuron.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.lblToNeuron.Location = new System.Drawing.Point(187, 44);
        	this.lblToNeuron.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        	this.lblToNeuron.Name = "lblToNeuron";
        	this.lblToNeuron.Size = new System.Drawing.Size(109, 21);
        	this.lblToNeuron.TabIndex = 116;
        	this.lblToNeuron.Text = "to Neuron";
        	this.lblToNeuron.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        	// 
        	// grpSplitData
        	// 
        	this.grpSplitData.Controls.Add(this.lblMiddleSplitValue);
        	// Both radio buttons are added to the same group box. WinForms therefore treats them
        	// as one set, and checking one clears the other.
        	this.grpSplitData.Controls.Add(this.txtMiddleSplitValue);
        	this.grpSplitData.Controls.Add(this.radMiddleSplit);
        	this.grpSplitData.Controls.Add(this.radRandomSplit);
        	this.grpSplitData.Controls.Add(this.cboTrainingSet);
        	this.grpSplitData.Controls.Add(this.btnSplit);
        	this.grpSplitData.Controls.Add(this.lblSelectTrainingData);
        	this.grpSplitData.Controls.Add(this.lblSplitRatio);
        	this.grpSplitData.Controls.Add(this.chkEnableTesting);
        	this.grpSplitData.Controls.Add(this.cboSplitRatio);
        	// grpSplitData's bold font and HotTrack color are inherited by any child that does not
        	// set its own. Its labels and radio buttons set a regular 9-point font but keep the
        	// inherited color.
        	this.grpSplitData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.grpSplitData.ForeColor = System.Drawing.SystemColors.HotTrack;
        	// The split group sits at the top right, x = 663, level with grpViewTrainingWeight
        	// below it. At 637 × 373 it ends at y = 393.
        	this.grpSplitData.Location = new System.Drawing.Point(663, 20);
        	this.grpSplitData.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	this.grpSplitData.Name = "grpSplitData";
        	this.grpSplitData.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	this.grpSplitData.Size = new System.Drawing.Size(637, 373);
        	this.grpSplitData.TabIndex = 146;
        	this.grpSplitData.TabStop = false;
        	this.grpSplitData.Text = "Splitting data";
        	// 
        	// lblMiddleSplitValue
        	// 
        	this.lblMiddleSplitValue.Enabled = false;
        	// The value label starts both disabled and hidden. Showing it usably takes both
        	// Visible and Enabled set to true.
        	this.lblMiddleSplitValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.lblMiddleSplitValue.Location = new System.Drawing.Point(248, 48);
        	this.lblMiddleSplitValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        	this.lblMiddleSplitValue.Name = "lblMiddleSplitValue";
        	this.lblMiddleSplitValue.Size = new System.Drawing.Size(183, 33);
        	this.lblMiddleSplitValue.TabIndex = 167;
        	this.lblMiddleSplitValue.Text = "Choose value";
        	this.lblMiddleSplitValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        	// Hidden together with the text box below, the label and box take up no visible space
        	// until they are revealed.
        	this.lblMiddleSplitValue.Visible = false;
        	// 
        	// txtMiddleSplitValue
        	// 
        	this.txtMiddleSplitValue.Enabled = false;
        	// The middle-split value box also starts disabled and hidden. A hidden control cannot
        	// receive input even after it is enabled.
        	this.txtMiddleSplitValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.txtMiddleSplitValue.Location = new System.Drawing.Point(445, 52);
        	this.txtMiddleSplitValue.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	this.txtMiddleSplitValue.Name = "txtMiddleSplitValue";
        	this.txtMiddleSplitValue.Size = new System.Drawing.Size(164, 24);
        	this.txtMiddleSplitValue.TabIndex = 166;
        	// The box at x = 445 is placed on the same row as radMiddleSplit at y = 52, to the
        	// right of its caption label.
        	this.txtMiddleSplitValue.Visible = false;
        	// 
        	// radMiddleSplit
        	// 
        	this.radMiddleSplit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	// Middle split sits above random split, at y = 52 against 105. Checked is not set, so
        	// it starts unchecked.
        	this.radMiddleSplit.Location = new System.Drawing.Point(15, 52);
        	this.radMiddleSplit.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	this.radMiddleSplit.Name = "radMiddleSplit";
        	this.radMiddleSplit.Size = new System.Drawing.Size(161, 30);
        	// TabIndex 5 places this option after random split's 3, so Tab reaches random split
        	// first even though it is drawn lower.
        	this.radMiddleSplit.TabIndex = 5;
        	this.radMiddleSplit.Text = "Middle split";
        	// radMiddleSplit_CheckedChanged fires when this option becomes checked and again when
        	// it becomes unchecked, because checking the other radio button clears this one.
        	this.radMiddleSplit.CheckedChanged += new System.EventHandler(this.radMiddleSplit_CheckedChanged);
        	// 
        	// radRandomSplit
        	// 
        	this.radRandomSplit.Checked = true;
        	// radRandomSplit was checked just above. radMiddleSplit was already unchecked, so
        	// checking this one does not change it, and its handler does not run during setup.
        	this.radRandomSplit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	// The random-split option sits at (15, 105), below middle split at (15, 52), in the
        	// same left column of the split group.
        	this.radRandomSplit.Location = new System.Drawing.Point(15, 105);
        	this.radRandomSplit.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
        	this.radRandomSplit.Name = "radRandomSplit";
        	this.radRandomSplit.Size = new System.Drawing.Size(196, 31);
        	this.radRandomSplit.TabIndex = 3;
        }
    }
}
