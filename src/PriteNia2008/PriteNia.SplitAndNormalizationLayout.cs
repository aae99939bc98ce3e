/*
 * Builds part of the main form's interface in one method that only sets properties, nests controls
 * and wires events; it computes nothing. It covers how training data is split and which records
 * are offered, the network's training settings, and the normalization and data-viewing panels on
 * the load-data tab. Controls are placed inside group boxes and the tab page by absolute
 * coordinates, given fonts, captions, default values and fixed list entries, and linked to event
 * handlers elsewhere in the form. Every field it touches, including the chart series X, Y and
 * Y_NN, must already be constructed before this method runs.
 */
namespace PriteNia2008 {
    public partial class PriteNia : System.Windows.Forms.Form {

        	/// <summary>
        	/// Sets up split, training and normalization controls; one chart overlays desired and
        	/// actual outputs.
        	/// </summary>
        	private void InitializeSplitAndNormalizationLayout() {

				// Makes the button reachable with the Tab key. Its Checked state is left at the
				// default, false.
				this.radRandomSplit.TabStop = true;
				this.radRandomSplit.Text = "Randomly split";
				// DropDownList makes the box read-only, so its text is always one of the listed
				// items or empty. No SelectedIndex is set here, so SelectedIndex is -1 until the
				// user or other code picks an entry.
				this.cboTrainingSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				// Nine points in GraphicsUnit.Point with character set byte 0. The same font
				// pattern is repeated for most controls below, and each control sets it explicitly
				// rather than inheriting it from its container.
				this.cboTrainingSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				// The only entry offered at start-up is this single string. Any code that adds or
				// removes entries must keep it in mind, because the handler below reacts to
				// selection changes.
				this.cboTrainingSet.Items.AddRange(new object[] {
            		"All TrainingData"});
				this.cboTrainingSet.Location = new System.Drawing.Point(48, 254);
				// Margin only affects placement inside layout containers that honour it. With an
				// absolute Location, as here, it does not move the control.
				this.cboTrainingSet.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.cboTrainingSet.Name = "cboTrainingSet";
				this.cboTrainingSet.Size = new System.Drawing.Size(561, 26);
				this.cboTrainingSet.TabIndex = 171;
				// Wired after the item is added, but adding items does not change the selection
				// anyway. The handler first runs when a selection is actually made.
				this.cboTrainingSet.SelectedIndexChanged += new System.EventHandler(this.cboTrainingSet_SelectedIndexChanged);
				// A system colour, so it follows the Windows colour scheme rather than a fixed RGB
				// value.
				this.btnSplit.BackColor = System.Drawing.SystemColors.InactiveCaption;
				this.btnSplit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.btnSplit.Location = new System.Drawing.Point(117, 160);
				this.btnSplit.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.btnSplit.Name = "btnSplit";
				this.btnSplit.Size = new System.Drawing.Size(403, 44);
				this.btnSplit.TabIndex = 2;
				this.btnSplit.Text = "Split";
				// Must stay false for BackColor to show. When visual-style background is on, the
				// BackColor set above is ignored.
				this.btnSplit.UseVisualStyleBackColor = false;
				// Clicking Split runs btnSplit_Click, the only action this method attaches to the
				// split controls.
				this.btnSplit.Click += new System.EventHandler(this.btnSplit_Click);
				this.lblSelectTrainingData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.lblSelectTrainingData.Location = new System.Drawing.Point(19, 215);
				this.lblSelectTrainingData.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
				this.lblSelectTrainingData.Name = "lblSelectTrainingData";
				this.lblSelectTrainingData.Size = new System.Drawing.Size(211, 30);
				this.lblSelectTrainingData.TabIndex = 162;
				this.lblSelectTrainingData.Text = "Select training data";
				// The label is 211 px wide and 30 px high, so MiddleLeft centres the caption
				// vertically.
				this.lblSelectTrainingData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
				// The label spans x 255 to 431 and its text is right-aligned. The caption
				// therefore ends about 14 px left of cboSplitRatio at x 445, on nearly the same
				// row (y 106 vs 107).
				this.lblSplitRatio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.lblSplitRatio.Location = new System.Drawing.Point(255, 106);
				this.lblSplitRatio.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
				this.lblSplitRatio.Name = "lblSplitRatio";
				this.lblSplitRatio.Size = new System.Drawing.Size(176, 30);
				this.lblSplitRatio.TabIndex = 1;
				this.lblSplitRatio.Text = "Split ratio (%)";
				this.lblSplitRatio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// MiddleRight puts the check box to the right of its caption. With TextAlign also
				// right-aligned, both hug the control's right edge at x 611.
				this.chkEnableTesting.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
				this.chkEnableTesting.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				// HotTrack is a system colour, shared below by several group boxes and check boxes
				// so these captions match.
				this.chkEnableTesting.ForeColor = System.Drawing.SystemColors.HotTrack;
				this.chkEnableTesting.Location = new System.Drawing.Point(391, 305);
				this.chkEnableTesting.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.chkEnableTesting.Name = "chkEnableTesting";
				this.chkEnableTesting.Size = new System.Drawing.Size(220, 31);
				this.chkEnableTesting.TabIndex = 183;
				// No event handler is attached to this check box in this method, and its initial
				// state is unchecked.
				this.chkEnableTesting.Text = "Enable Testing";
				this.chkEnableTesting.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// Read-only list, as with the training-set box, so the text can only be one of the
				// ten entries below.
				this.cboSplitRatio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.cboSplitRatio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				// Ten plain strings, from 95% down to 50% in steps of 5. Each ends in a percent
				// sign, so the selected text is not directly a number. No entry is selected here.
				this.cboSplitRatio.Items.AddRange(new object[] {
            		"95%",
            		"90%",
            		"85%",
            		"80%",
            		"75%",
            		"70%",
            		"65%",
            		"60%",
            		"55%",
            		"50%"});
				this.cboSplitRatio.Location = new System.Drawing.Point(445, 107);
				this.cboSplitRatio.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.cboSplitRatio.Name = "cboSplitRatio";
				this.cboSplitRatio.Size = new System.Drawing.Size(164, 26);
				// TabIndex 0, with lblSplitRatio at 1 and btnSplit at 2. Tab skips labels, so
				// where these share a parent, Tab moves from this box to the Split button.
				this.cboSplitRatio.TabIndex = 0;
				// The combo is added to its group before its own properties are set further down.
				// This order is harmless because the group holds the same object that is
				// configured later.
				this.grpAFforOutput.Controls.Add(this.cboOutputActivatedFunction);
				this.grpAFforOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.grpAFforOutput.ForeColor = System.Drawing.SystemColors.HotTrack;
				this.grpAFforOutput.Location = new System.Drawing.Point(305, 108);
				this.grpAFforOutput.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.grpAFforOutput.Name = "grpAFforOutput";
				this.grpAFforOutput.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.grpAFforOutput.Size = new System.Drawing.Size(341, 76);
				this.grpAFforOutput.TabIndex = 149;
				// Group boxes cannot take focus. TabStop false leaves Tab navigation to the combo
				// inside.
				this.grpAFforOutput.TabStop = false;
				this.grpAFforOutput.Text = "Activated function for Output Layer";
				// Read-only list, so only the numeric entries below can be chosen.
				this.cboOutputActivatedFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.cboOutputActivatedFunction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				// Twenty-two numeric strings in ascending order, from 0.05 to 180. No default
				// selection is made here, so SelectedIndex is -1 at start.
				this.cboOutputActivatedFunction.Items.AddRange(new object[] {
            		"0.05",
            		"0.10",
            		"0.15",
            		"0.33",
            		"0.5",
            		"1",
            		"2",
            		"3",
            		"4",
            		"5",
            		"6",
            		"7",
            		"8",
            		"10",
            		"15",
            		"20",
            		"25",
            		"30",
            		"60",
            		"90",
            		"120",
            		"180"});
				// Coordinates are relative to grpAFforOutput. At (33, 33) with width 273, the
				// combo sits inside the 341 by 76 group.
				this.cboOutputActivatedFunction.Location = new System.Drawing.Point(33, 33);
				this.cboOutputActivatedFunction.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.cboOutputActivatedFunction.Name = "cboOutputActivatedFunction";
				this.cboOutputActivatedFunction.Size = new System.Drawing.Size(273, 26);
				this.cboOutputActivatedFunction.TabIndex = 114;
				this.grpAFforHidden.Controls.Add(this.cboHiddenActivatedFunction);
				this.grpAFforHidden.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.grpAFforHidden.ForeColor = System.Drawing.SystemColors.HotTrack;
				// At y 23 with height 74, this group ends at y 97, leaving an 11 px gap above
				// grpAFforOutput at y 108.
				this.grpAFforHidden.Location = new System.Drawing.Point(308, 23);
				this.grpAFforHidden.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.grpAFforHidden.Name = "grpAFforHidden";
				this.grpAFforHidden.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.grpAFforHidden.Size = new System.Drawing.Size(339, 74);
				this.grpAFforHidden.TabIndex = 148;
				this.grpAFforHidden.TabStop = false;
				this.grpAFforHidden.Text = "Activated function for Hidden layer";
				this.cboHiddenActivatedFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.cboHiddenActivatedFunction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				// A separate array with the same 22 entries as the output-layer box. The two lists
				// are independent objects, so a change to one must be copied to the other by hand
				// if they should stay equal.
				this.cboHiddenActivatedFunction.Items.AddRange(new object[] {
            		"0.05",
            		"0.10",
            		"0.15",
            		"0.33",
            		"0.5",
            		"1",
            		"2",
            		"3",
            		"4",
            		"5",
            		"6",
            		"7",
            		"8",
            		"10",
            		"15",
            		"20",
            		"25",
            		"30",
            		"60",
            		"90",
            		"120",
            		"180"});
				this.cboHiddenActivatedFunction.Location = new System.Drawing.Point(33, 30);
				this.cboHiddenActivatedFunction.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.cboHiddenActivatedFunction.Name = "cboHiddenActivatedFunction";
				this.cboHiddenActivatedFunction.Size = new System.Drawing.Size(273, 26);
				this.cboHiddenActivatedFunction.TabIndex = 113;
				// Both radio buttons share this group box as their parent. That makes them one
				// mutually exclusive set: checking one unchecks the other.
				this.grpInputs.Controls.Add(this.radInTurnInput);
				this.grpInputs.Controls.Add(this.radRandomInput);
				// Bold applies to the group caption. Each radio button sets its own Regular font,
				// so only "Inputs" is drawn bold.
				this.grpInputs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.grpInputs.ForeColor = System.Drawing.SystemColors.HotTrack;
				this.grpInputs.Location = new System.Drawing.Point(7, 41);
				this.grpInputs.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.grpInputs.Name = "grpInputs";
				this.grpInputs.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.grpInputs.Size = new System.Drawing.Size(292, 145);
				this.grpInputs.TabIndex = 145;
				this.grpInputs.TabStop = false;
				this.grpInputs.Text = "Inputs";
				this.radInTurnInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				// In turn Input is 44 px high, while Random Input below is 30 px. Both start at x
				// 21 inside the group.
				this.radInTurnInput.Location = new System.Drawing.Point(21, 87);
				this.radInTurnInput.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.radInTurnInput.Name = "radInTurnInput";
				this.radInTurnInput.Size = new System.Drawing.Size(211, 44);
				this.radInTurnInput.TabIndex = 1;
				this.radInTurnInput.Text = "In turn Input";
				// Random Input is the default choice. Because the two buttons share a parent,
				// radInTurnInput starts unchecked.
				this.radRandomInput.Checked = true;
				this.radRandomInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.radRandomInput.Location = new System.Drawing.Point(21, 44);
				this.radRandomInput.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.radRandomInput.Name = "radRandomInput";
				this.radRandomInput.Size = new System.Drawing.Size(211, 30);
				this.radRandomInput.TabIndex = 0;
				// Makes the checked button the group's Tab stop, so Tab lands on the current
				// choice.
				this.radRandomInput.TabStop = true;
				this.radRandomInput.Text = "Random Input";
				// Seven controls for the network size and training settings go into this group. It
				// has no Text, so no caption is drawn.
				this.groupBox2.Controls.Add(this.txtNumberOfHiddens);
				this.groupBox2.Controls.Add(this.lblNumberOfHidden);
				this.groupBox2.Controls.Add(this.lblLearningRate);
				this.groupBox2.Controls.Add(this.txtRequiredMSE);
				this.groupBox2.Controls.Add(this.txtLearningRate);
				this.groupBox2.Controls.Add(this.lblSumofSquareError);
				this.groupBox2.Controls.Add(this.chkAdaptiveLearning);
				this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.groupBox2.ForeColor = System.Drawing.SystemColors.HotTrack;
				this.groupBox2.Location = new System.Drawing.Point(8, 192);
				this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.groupBox2.Name = "groupBox2";
				this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.groupBox2.Size = new System.Drawing.Size(647, 202);
				this.groupBox2.TabIndex = 146;
				this.groupBox2.TabStop = false;
				// Consolas is monospaced, so the numeric values in these narrow 71 px boxes line
				// up digit for digit. The same font is used for all three text boxes in this
				// group.
				this.txtNumberOfHiddens.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.txtNumberOfHiddens.Location = new System.Drawing.Point(268, 31);
				this.txtNumberOfHiddens.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.txtNumberOfHiddens.Name = "txtNumberOfHiddens";
				this.txtNumberOfHiddens.Size = new System.Drawing.Size(71, 25);
				this.txtNumberOfHiddens.TabIndex = 178;
				// Text is never set here, so the box starts empty. TextChanged fires on every
				// edit, so the handler also sees partial input such as an empty string, or "1" on
				// the way to "12".
				this.txtNumberOfHiddens.TextChanged += new System.EventHandler(this.txtNumberOfHiddens_TextChanged);
				this.lblNumberOfHidden.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.lblNumberOfHidden.Location = new System.Drawing.Point(33, 21);
				this.lblNumberOfHidden.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
				this.lblNumberOfHidden.Name = "lblNumberOfHidden";
				this.lblNumberOfHidden.Size = new System.Drawing.Size(217, 41);
				// Labels do not take focus, so sharing TabIndex 26 with lblLearningRate has no
				// effect on Tab order.
				this.lblNumberOfHidden.TabIndex = 26;
				this.lblNumberOfHidden.Text = "Number Of Hidden Neurons";
				this.lblNumberOfHidden.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				this.lblLearningRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.lblLearningRate.Location = new System.Drawing.Point(397, 23);
				this.lblLearningRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
				this.lblLearningRate.Name = "lblLearningRate";
				this.lblLearningRate.Size = new System.Drawing.Size(140, 49);
				this.lblLearningRate.TabIndex = 26;
				this.lblLearningRate.Text = "Learning rate";
				this.lblLearningRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				this.txtRequiredMSE.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				// Sits at x 555 like txtLearningRate, 42 px lower, forming a right-hand column of
				// values.
				this.txtRequiredMSE.Location = new System.Drawing.Point(555, 76);
				this.txtRequiredMSE.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.txtRequiredMSE.Name = "txtRequiredMSE";
				this.txtRequiredMSE.Size = new System.Drawing.Size(71, 25);
				this.txtRequiredMSE.TabIndex = 30;
				// Default target written as text, equal to 1e-8. The box holds a string, so any
				// numeric use has to parse it.
				this.txtRequiredMSE.Text = "0.00000001";
				this.txtLearningRate.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.txtLearningRate.Location = new System.Drawing.Point(555, 34);
				this.txtLearningRate.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.txtLearningRate.Name = "txtLearningRate";
				this.txtLearningRate.Size = new System.Drawing.Size(71, 25);
				this.txtLearningRate.TabIndex = 29;
				// Default learning rate, also stored as text.
				this.txtLearningRate.Text = "0.005";
				this.lblSumofSquareError.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				// Spans y 69 to 110 with its caption right-aligned, so "Required MSE" ends just
				// left of txtRequiredMSE at x 555.
				this.lblSumofSquareError.Location = new System.Drawing.Point(396, 69);
				this.lblSumofSquareError.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
				this.lblSumofSquareError.Name = "lblSumofSquareError";
				this.lblSumofSquareError.Size = new System.Drawing.Size(141, 41);
				this.lblSumofSquareError.TabIndex = 27;
				this.lblSumofSquareError.Text = "Required MSE";
				this.lblSumofSquareError.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// MiddleRight places the box after the caption. This method attaches no handler
				// and leaves it unchecked.
				this.chkAdaptiveLearning.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
				this.chkAdaptiveLearning.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.chkAdaptiveLearning.ForeColor = System.Drawing.SystemColors.HotTrack;
				this.chkAdaptiveLearning.Location = new System.Drawing.Point(117, 81);
				this.chkAdaptiveLearning.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.chkAdaptiveLearning.Name = "chkAdaptiveLearning";
				this.chkAdaptiveLearning.Size = new System.Drawing.Size(220, 30);
				this.chkAdaptiveLearning.TabIndex = 170;
				this.chkAdaptiveLearning.Text = "Adaptive learning";
				this.chkAdaptiveLearning.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// Controls.Add order sets z-order: the first control added is topmost. Where these
				// four groups overlap, grpDataNormalization is drawn over the others.
				this.tabLoadData.Controls.Add(this.grpDataNormalization);
				this.tabLoadData.Controls.Add(this.grpViewData);
				this.tabLoadData.Controls.Add(this.grpLoadData);
				this.tabLoadData.Controls.Add(this.grpNeuronInputOutput);
				this.tabLoadData.Location = new System.Drawing.Point(4, 30);
				this.tabLoadData.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.tabLoadData.Name = "tabLoadData";
				// Fills 1327 by 755 px. grpViewData below, at x 375 with width 945, reaches x 1320
				// inside it.
				this.tabLoadData.Size = new System.Drawing.Size(1327, 755);
				this.tabLoadData.TabIndex = 3;
				this.tabLoadData.Text = "Load Training Data";
				this.tabLoadData.UseVisualStyleBackColor = true;
				this.tabLoadData.Visible = false;
				// Five controls make up the normalization panel: a method chooser, two target
				// check boxes and the Normalize button.
				this.grpDataNormalization.Controls.Add(this.lblNormalizeMethod);
				this.grpDataNormalization.Controls.Add(this.cboNormalizeMethod);
				this.grpDataNormalization.Controls.Add(this.chkNormalizeOutputs);
				this.grpDataNormalization.Controls.Add(this.chkNormalizeInputs);
				this.grpDataNormalization.Controls.Add(this.btnNormalization);
				// The group caption uses 9.75 pt bold. Every child sets its own font, so the bold
				// does not spread to them.
				this.grpDataNormalization.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.grpDataNormalization.Location = new System.Drawing.Point(12, 341);
				this.grpDataNormalization.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.grpDataNormalization.Name = "grpDataNormalization";
				this.grpDataNormalization.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.grpDataNormalization.Size = new System.Drawing.Size(356, 235);
				this.grpDataNormalization.TabIndex = 180;
				this.grpDataNormalization.TabStop = false;
				this.grpDataNormalization.Text = "Data Normalization";
				// A smaller 8.25 pt regular font, matching the two check boxes and the button in
				// this panel.
				this.lblNormalizeMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.lblNormalizeMethod.Location = new System.Drawing.Point(8, 41);
				this.lblNormalizeMethod.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
				this.lblNormalizeMethod.Name = "lblNormalizeMethod";
				this.lblNormalizeMethod.Size = new System.Drawing.Size(197, 41);
				this.lblNormalizeMethod.TabIndex = 192;
				this.lblNormalizeMethod.Text = "Normalize Method";
				this.lblNormalizeMethod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				// No DropDownStyle is set, so the default DropDown style applies. The user can
				// type text that is not in the list, unlike the read-only combos above.
				this.cboNormalizeMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				// Thirty strings, "1" to "30", in order, with no default selection. Only the
				// labels are given; nothing here says what each number selects.
				this.cboNormalizeMethod.Items.AddRange(new object[] {
            		"1",
            		"2",
            		"3",
            		"4",
            		"5",
            		"6",
            		"7",
            		"8",
            		"9",
            		"10",
            		"11",
            		"12",
            		"13",
            		"14",
            		"15",
            		"16",
            		"17",
            		"18",
            		"19",
            		"20",
            		"21",
            		"22",
            		"23",
            		"24",
            		"25",
            		"26",
            		"27",
            		"28",
            		"29",
            		"30"});
				this.cboNormalizeMethod.Location = new System.Drawing.Point(25, 94);
				this.cboNormalizeMethod.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.cboNormalizeMethod.Name = "cboNormalizeMethod";
				this.cboNormalizeMethod.Size = new System.Drawing.Size(152, 28);
				this.cboNormalizeMethod.TabIndex = 191;
				// Placed below chkNormalizeInputs at x 227 (y 91 vs 41). Both start unchecked, and
				// no handler is wired to either here.
				this.chkNormalizeOutputs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.chkNormalizeOutputs.Location = new System.Drawing.Point(227, 91);
				this.chkNormalizeOutputs.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.chkNormalizeOutputs.Name = "chkNormalizeOutputs";
				this.chkNormalizeOutputs.Size = new System.Drawing.Size(124, 32);
				this.chkNormalizeOutputs.TabIndex = 190;
				this.chkNormalizeOutputs.Text = "Outputs";
				this.chkNormalizeInputs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.chkNormalizeInputs.Location = new System.Drawing.Point(227, 41);
				this.chkNormalizeInputs.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.chkNormalizeInputs.Name = "chkNormalizeInputs";
				this.chkNormalizeInputs.Size = new System.Drawing.Size(124, 32);
				this.chkNormalizeInputs.TabIndex = 189;
				this.chkNormalizeInputs.Text = "Inputs";
				// Turquoise only shows because UseVisualStyleBackColor is set false below.
				this.btnNormalization.BackColor = System.Drawing.Color.Turquoise;
				// The button starts disabled, and nothing in this method enables it. Its Click
				// handler cannot fire until Enabled is set true.
				this.btnNormalization.Enabled = false;
				this.btnNormalization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.btnNormalization.Location = new System.Drawing.Point(12, 150);
				this.btnNormalization.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.btnNormalization.Name = "btnNormalization";
				this.btnNormalization.Size = new System.Drawing.Size(300, 59);
				this.btnNormalization.TabIndex = 180;
				this.btnNormalization.Text = "Normalize";
				this.btnNormalization.UseVisualStyleBackColor = false;
				// The click handler is attached even while the button is disabled, so it is ready
				// as soon as the button is enabled.
				this.btnNormalization.Click += new System.EventHandler(this.btnNormalization_Click);
				// The two 3D check boxes are added before the charts, which puts them higher in
				// z-order. They lie inside the charts' bounds, so adding them after the charts
				// would hide them underneath.
				this.grpViewData.Controls.Add(this.chkData3DOutput);
				this.grpViewData.Controls.Add(this.chkData3DInput);
				this.grpViewData.Controls.Add(this.tChartViewY);
				this.grpViewData.Controls.Add(this.tChartViewX);
				this.grpViewData.Controls.Add(this.label7);
				this.grpViewData.Controls.Add(this.OutputDataGrid);
				this.grpViewData.Controls.Add(this.label6);
				this.grpViewData.Controls.Add(this.InputDataGrid);
				this.grpViewData.Controls.Add(this.txtLabel);
				this.grpViewData.Controls.Add(this.txtIndexOfRecord);
				this.grpViewData.Controls.Add(this.hScrollBarSelectTrainingData);
				this.grpViewData.Location = new System.Drawing.Point(375, 0);
				this.grpViewData.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.grpViewData.Name = "grpViewData";
				this.grpViewData.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.grpViewData.Size = new System.Drawing.Size(945, 703);
				this.grpViewData.TabIndex = 173;
				this.grpViewData.TabStop = false;
				this.grpViewData.Text = "DATA";
				// LightBlue matches tChartViewY's BackColor and panel brush, so the check box
				// blends into the chart it sits on.
				this.chkData3DOutput.BackColor = System.Drawing.Color.LightBlue;
				// Checked and CheckState are set together to the same value. Both come before the
				// CheckedChanged subscription, so the handler does not run during setup.
				this.chkData3DOutput.Checked = true;
				this.chkData3DOutput.CheckState = System.Windows.Forms.CheckState.Checked;
				this.chkData3DOutput.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				// At (465, 350), 10 px below the top-left corner of tChartViewY at (465, 340), so
				// it is drawn over that chart's upper-left area.
				this.chkData3DOutput.Location = new System.Drawing.Point(465, 350);
				this.chkData3DOutput.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.chkData3DOutput.Name = "chkData3DOutput";
				this.chkData3DOutput.Size = new System.Drawing.Size(73, 31);
				this.chkData3DOutput.TabIndex = 193;
				this.chkData3DOutput.Text = "3D";
				this.chkData3DOutput.UseVisualStyleBackColor = false;
				// Toggling 3D on the outputs chart runs chkData3DOutput_CheckedChanged. The
				// initial Checked value was set before this line, so it does not fire the handler.
				this.chkData3DOutput.CheckedChanged += new System.EventHandler(this.chkData3DOutput_CheckedChanged);
				// PaleGreen matches tChartViewX, the chart this check box overlaps.
				this.chkData3DInput.BackColor = System.Drawing.Color.PaleGreen;
				this.chkData3DInput.Checked = true;
				this.chkData3DInput.CheckState = System.Windows.Forms.CheckState.Checked;
				this.chkData3DInput.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				// At (21, 350), just inside tChartViewX at (12, 340), in the same relative spot as
				// the outputs check box on its chart.
				this.chkData3DInput.Location = new System.Drawing.Point(21, 350);
				this.chkData3DInput.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.chkData3DInput.Name = "chkData3DInput";
				this.chkData3DInput.Size = new System.Drawing.Size(91, 31);
				this.chkData3DInput.TabIndex = 192;
				this.chkData3DInput.Text = "3D";
				this.chkData3DInput.UseVisualStyleBackColor = false;
				this.chkData3DInput.CheckedChanged += new System.EventHandler(this.chkData3DInput_CheckedChanged);
				// The 3D view uses the same aspect numbers as tChartViewX, so both charts look
				// alike when 3D is on.
				this.tChartViewY.Aspect.Chart3DPercent = 20;
				this.tChartViewY.Aspect.ElevationFloat = 345;
				this.tChartViewY.Aspect.RotationFloat = 345;
				// Automatic means the axis range is recalculated from the data each time the
				// points change.
				this.tChartViewY.Axes.Bottom.Automatic = true;
				this.tChartViewY.Axes.Bottom.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
				this.tChartViewY.Axes.Bottom.Grid.ZPosition = 0;
				this.tChartViewY.Axes.Bottom.Labels.Font.Shadow.Visible = false;
				this.tChartViewY.Axes.Bottom.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewY.Axes.Bottom.Labels.Shadow.Visible = false;
				this.tChartViewY.Axes.Bottom.Title.Font.Shadow.Visible = false;
				this.tChartViewY.Axes.Bottom.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewY.Axes.Bottom.Title.Shadow.Visible = false;
				// Turning off automatic minimum and maximum fixes the depth axis at the Minimum
				// and Maximum set below (0 to 0.5), whatever the data.
				this.tChartViewY.Axes.Depth.AutomaticMaximum = false;
				this.tChartViewY.Axes.Depth.AutomaticMinimum = false;
				this.tChartViewY.Axes.Depth.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
				this.tChartViewY.Axes.Depth.Grid.ZPosition = 0;
				this.tChartViewY.Axes.Depth.Labels.Font.Shadow.Visible = false;
				this.tChartViewY.Axes.Depth.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewY.Axes.Depth.Labels.Shadow.Visible = false;
				this.tChartViewY.Axes.Depth.Maximum = 0.5;
				this.tChartViewY.Axes.Depth.Minimum = 0;
				this.tChartViewY.Axes.Depth.Title.Font.Shadow.Visible = false;
				this.tChartViewY.Axes.Depth.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewY.Axes.Depth.Title.Shadow.Visible = false;
				this.tChartViewY.Axes.DepthTop.Automatic = true;
				this.tChartViewY.Axes.DepthTop.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
				this.tChartViewY.Axes.DepthTop.Grid.ZPosition = 0;
				this.tChartViewY.Axes.DepthTop.Labels.Font.Shadow.Visible = false;
				this.tChartViewY.Axes.DepthTop.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewY.Axes.DepthTop.Labels.Shadow.Visible = false;
				this.tChartViewY.Axes.DepthTop.Title.Font.Shadow.Visible = false;
				this.tChartViewY.Axes.DepthTop.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewY.Axes.DepthTop.Title.Shadow.Visible = false;
				this.tChartViewY.Axes.Left.Automatic = true;
				this.tChartViewY.Axes.Left.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
				this.tChartViewY.Axes.Left.Grid.ZPosition = 0;
				this.tChartViewY.Axes.Left.Labels.Font.Shadow.Visible = false;
				this.tChartViewY.Axes.Left.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewY.Axes.Left.Labels.Shadow.Visible = false;
				this.tChartViewY.Axes.Left.MinimumOffset = 2;
				this.tChartViewY.Axes.Left.Title.Font.Shadow.Visible = false;
				this.tChartViewY.Axes.Left.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewY.Axes.Left.Title.Shadow.Visible = false;
				this.tChartViewY.Axes.Right.Automatic = true;
				this.tChartViewY.Axes.Right.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
				this.tChartViewY.Axes.Right.Grid.ZPosition = 0;
				this.tChartViewY.Axes.Right.Labels.Font.Shadow.Visible = false;
				this.tChartViewY.Axes.Right.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewY.Axes.Right.Labels.Shadow.Visible = false;
				this.tChartViewY.Axes.Right.Title.Font.Shadow.Visible = false;
				this.tChartViewY.Axes.Right.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewY.Axes.Right.Title.Shadow.Visible = false;
				this.tChartViewY.Axes.Top.Automatic = true;
				this.tChartViewY.Axes.Top.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
				this.tChartViewY.Axes.Top.Grid.ZPosition = 0;
				this.tChartViewY.Axes.Top.Labels.Font.Shadow.Visible = false;
				this.tChartViewY.Axes.Top.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewY.Axes.Top.Labels.Shadow.Visible = false;
				this.tChartViewY.Axes.Top.Title.Font.Shadow.Visible = false;
				this.tChartViewY.Axes.Top.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewY.Axes.Top.Title.Shadow.Visible = false;
				// LightBlue background, matching the panel brush below and the 3D check box drawn
				// over this chart.
				this.tChartViewY.BackColor = System.Drawing.Color.LightBlue;
				this.tChartViewY.Cursor = System.Windows.Forms.Cursors.Default;
				this.tChartViewY.Footer.Font.Shadow.Visible = false;
				this.tChartViewY.Footer.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewY.Footer.Shadow.Visible = false;
				this.tChartViewY.Header.AdjustFrame = false;
				this.tChartViewY.Header.Font.Shadow.Visible = false;
				this.tChartViewY.Header.Font.Unit = System.Drawing.GraphicsUnit.World;
				// An empty header, also hidden, so the chart shows no title text.
				this.tChartViewY.Header.Lines = new string[0];
				this.tChartViewY.Header.Shadow.Visible = false;
				this.tChartViewY.Header.Visible = false;
				this.tChartViewY.Legend.Alignment = Steema.TeeChart.LegendAlignments.Top;
				// Puts a check box beside each legend entry, so the user can show or hide a series
				// from the legend.
				this.tChartViewY.Legend.CheckBoxes = true;
				this.tChartViewY.Legend.Font.Shadow.Visible = false;
				this.tChartViewY.Legend.Font.Unit = System.Drawing.GraphicsUnit.World;
				// Series style gives one legend entry per series (Desired, Actual Outputs) rather
				// than one per data point.
				this.tChartViewY.Legend.LegendStyle = Steema.TeeChart.LegendStyles.Series;
				this.tChartViewY.Legend.TextStyle = Steema.TeeChart.LegendTextStyles.RightValue;
				this.tChartViewY.Legend.Title.Font.Bold = true;
				this.tChartViewY.Legend.Title.Font.Shadow.Visible = false;
				this.tChartViewY.Legend.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewY.Legend.Title.Pen.Visible = false;
				this.tChartViewY.Legend.Title.Shadow.Visible = false;
				// Coordinates are relative to grpViewData. The chart is 472 by 268 px, so it spans
				// y 340 to 608 in that group.
				this.tChartViewY.Location = new System.Drawing.Point(465, 340);
				this.tChartViewY.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.tChartViewY.Name = "tChartViewY";
				// The four-argument FromArgb overload takes alpha first, then red, green and blue.
				this.tChartViewY.Panel.Bevel.ColorOne = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
				this.tChartViewY.Panel.Brush.Color = System.Drawing.Color.LightBlue;
				this.tChartViewY.Panel.MarginLeft = 5;
				this.tChartViewY.Panel.Shadow.Visible = false;
				// The series objects must already exist. Styling them after adding still takes
				// effect because the chart holds the same instances. Y is added before Y_NN, which
				// fixes their order in the Series collection.
				this.tChartViewY.Series.Add(Y);
				this.tChartViewY.Series.Add(Y_NN);
				this.tChartViewY.Size = new System.Drawing.Size(472, 268);
				this.tChartViewY.SubFooter.Font.Shadow.Visible = false;
				this.tChartViewY.SubFooter.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewY.SubFooter.Shadow.Visible = false;
				this.tChartViewY.SubHeader.Font.Shadow.Visible = false;
				this.tChartViewY.SubHeader.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewY.SubHeader.Shadow.Visible = false;
				this.tChartViewY.TabIndex = 191;
				// AutoHide false keeps each wall drawn in both 2D and 3D views.
				this.tChartViewY.Walls.Back.AutoHide = false;
				this.tChartViewY.Walls.Back.Shadow.Visible = false;
				this.tChartViewY.Walls.Bottom.AutoHide = false;
				this.tChartViewY.Walls.Bottom.Shadow.Visible = false;
				this.tChartViewY.Walls.Left.AutoHide = false;
				this.tChartViewY.Walls.Left.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
				this.tChartViewY.Walls.Left.Shadow.Visible = false;
				this.tChartViewY.Walls.Right.AutoHide = false;
				this.tChartViewY.Walls.Right.Shadow.Visible = false;
				// The desired series uses a dark green line with DarkGreen rectangle pointers, so
				// it can be told apart from the red actual-outputs series on the same axes.
				this.Y.LinePen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(60)))), ((int)(((byte)(0)))));
				// Mark callouts have no arrowhead, zero distance and zero length, so any marks sit
				// directly at their points.
				this.Y.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
				this.Y.Marks.Callout.ArrowHeadSize = 8;
				this.Y.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
				this.Y.Marks.Callout.Distance = 0;
				this.Y.Marks.Callout.Draw3D = false;
				this.Y.Marks.Callout.Length = 0;
				this.Y.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
				this.Y.Marks.Font.Shadow.Visible = false;
				this.Y.Marks.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.Y.Pointer.Brush.Color = System.Drawing.Color.DarkGreen;
				this.Y.Pointer.Pen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(60)))), ((int)(((byte)(0)))));
				this.Y.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
				// Visible pointers draw a rectangle at each point as well as the connecting line.
				this.Y.Pointer.Visible = true;
				// This title is what the legend shows next to the series check box.
				this.Y.Title = "Desired";
				// Names the field each value list reads when the series is bound to a data source.
				// Both series on this chart use "X" and "Y".
				this.Y.XValues.DataMember = "X";
				// Ascending order keeps points sorted by X, even if they are added out of order.
				// Both series on this chart sort the same way, so their desired and actual values
				// for one X line up.
				this.Y.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
				this.Y.YValues.DataMember = "Y";
				// Red-toned line and pointer for the actual outputs. Otherwise it is styled the
				// same as the Y series.
				this.Y_NN.LinePen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
				this.Y_NN.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
				this.Y_NN.Marks.Callout.ArrowHeadSize = 8;
				this.Y_NN.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
				this.Y_NN.Marks.Callout.Distance = 0;
				this.Y_NN.Marks.Callout.Draw3D = false;
				this.Y_NN.Marks.Callout.Length = 0;
				this.Y_NN.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
				this.Y_NN.Marks.Font.Shadow.Visible = false;
				this.Y_NN.Marks.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.Y_NN.Pointer.Brush.Color = System.Drawing.Color.Red;
				this.Y_NN.Pointer.Pen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
				this.Y_NN.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
				this.Y_NN.Pointer.Visible = true;
				// Shown in the legend beside "Desired", so the two series can be toggled
				// separately.
				this.Y_NN.Title = "Actual Outputs";
				this.Y_NN.XValues.DataMember = "X";
				this.Y_NN.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
				this.Y_NN.YValues.DataMember = "Y";
				// tChartViewX is configured the same way as tChartViewY, apart from colour,
				// position, size and series. An axis or aspect change made to one chart usually
				// needs copying to the other to keep them alike.
				this.tChartViewX.Aspect.Chart3DPercent = 20;
				this.tChartViewX.Aspect.ElevationFloat = 345;
				this.tChartViewX.Aspect.RotationFloat = 345;
				this.tChartViewX.Axes.Bottom.Automatic = true;
				this.tChartViewX.Axes.Bottom.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
				this.tChartViewX.Axes.Bottom.Grid.ZPosition = 0;
				this.tChartViewX.Axes.Bottom.Labels.Font.Shadow.Visible = false;
				this.tChartViewX.Axes.Bottom.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewX.Axes.Bottom.Labels.Shadow.Visible = false;
				this.tChartViewX.Axes.Bottom.Title.Font.Shadow.Visible = false;
				this.tChartViewX.Axes.Bottom.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewX.Axes.Bottom.Title.Shadow.Visible = false;
				this.tChartViewX.Axes.Depth.AutomaticMaximum = false;
				this.tChartViewX.Axes.Depth.AutomaticMinimum = false;
				this.tChartViewX.Axes.Depth.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
				this.tChartViewX.Axes.Depth.Grid.ZPosition = 0;
				this.tChartViewX.Axes.Depth.Labels.Font.Shadow.Visible = false;
				this.tChartViewX.Axes.Depth.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewX.Axes.Depth.Labels.Shadow.Visible = false;
				// The same fixed depth range, 0 to 0.5, as the outputs chart.
				this.tChartViewX.Axes.Depth.Maximum = 0.5;
				this.tChartViewX.Axes.Depth.Minimum = 0;
				this.tChartViewX.Axes.Depth.Title.Font.Shadow.Visible = false;
				this.tChartViewX.Axes.Depth.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewX.Axes.Depth.Title.Shadow.Visible = false;
				this.tChartViewX.Axes.DepthTop.Automatic = true;
				this.tChartViewX.Axes.DepthTop.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
				this.tChartViewX.Axes.DepthTop.Grid.ZPosition = 0;
				this.tChartViewX.Axes.DepthTop.Labels.Font.Shadow.Visible = false;
				this.tChartViewX.Axes.DepthTop.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewX.Axes.DepthTop.Labels.Shadow.Visible = false;
				this.tChartViewX.Axes.DepthTop.Title.Font.Shadow.Visible = false;
				this.tChartViewX.Axes.DepthTop.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewX.Axes.DepthTop.Title.Shadow.Visible = false;
				this.tChartViewX.Axes.Left.Automatic = true;
				this.tChartViewX.Axes.Left.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
				this.tChartViewX.Axes.Left.Grid.ZPosition = 0;
				this.tChartViewX.Axes.Left.Labels.Font.Shadow.Visible = false;
				this.tChartViewX.Axes.Left.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewX.Axes.Left.Labels.Shadow.Visible = false;
				this.tChartViewX.Axes.Left.MinimumOffset = 2;
				this.tChartViewX.Axes.Left.Title.Font.Shadow.Visible = false;
				this.tChartViewX.Axes.Left.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewX.Axes.Left.Title.Shadow.Visible = false;
				this.tChartViewX.Axes.Right.Automatic = true;
				this.tChartViewX.Axes.Right.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
				this.tChartViewX.Axes.Right.Grid.ZPosition = 0;
				this.tChartViewX.Axes.Right.Labels.Font.Shadow.Visible = false;
				this.tChartViewX.Axes.Right.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewX.Axes.Right.Labels.Shadow.Visible = false;
				this.tChartViewX.Axes.Right.Title.Font.Shadow.Visible = false;
				this.tChartViewX.Axes.Right.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewX.Axes.Right.Title.Shadow.Visible = false;
				this.tChartViewX.Axes.Top.Automatic = true;
				this.tChartViewX.Axes.Top.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
				this.tChartViewX.Axes.Top.Grid.ZPosition = 0;
				this.tChartViewX.Axes.Top.Labels.Font.Shadow.Visible = false;
				this.tChartViewX.Axes.Top.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewX.Axes.Top.Labels.Shadow.Visible = false;
				this.tChartViewX.Axes.Top.Title.Font.Shadow.Visible = false;
				this.tChartViewX.Axes.Top.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewX.Axes.Top.Title.Shadow.Visible = false;
				// PaleGreen background, matched by the panel brush and by chkData3DInput on top of
				// it.
				this.tChartViewX.BackColor = System.Drawing.Color.PaleGreen;
				this.tChartViewX.Cursor = System.Windows.Forms.Cursors.Default;
				this.tChartViewX.Footer.Font.Shadow.Visible = false;
				this.tChartViewX.Footer.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewX.Footer.Shadow.Visible = false;
				this.tChartViewX.Header.AdjustFrame = false;
				this.tChartViewX.Header.Font.Shadow.Visible = false;
				this.tChartViewX.Header.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewX.Header.Lines = new string[0];
				this.tChartViewX.Header.Shadow.Visible = false;
				this.tChartViewX.Header.Visible = false;
				this.tChartViewX.Legend.Alignment = Steema.TeeChart.LegendAlignments.Top;
				this.tChartViewX.Legend.CheckBoxes = true;
				this.tChartViewX.Legend.Font.Shadow.Visible = false;
				this.tChartViewX.Legend.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewX.Legend.LegendStyle = Steema.TeeChart.LegendStyles.Series;
				this.tChartViewX.Legend.TextStyle = Steema.TeeChart.LegendTextStyles.RightValue;
				this.tChartViewX.Legend.Title.Font.Bold = true;
				this.tChartViewX.Legend.Title.Font.Shadow.Visible = false;
				this.tChartViewX.Legend.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewX.Legend.Title.Pen.Visible = false;
				this.tChartViewX.Legend.Title.Shadow.Visible = false;
				// Left-hand chart in grpViewData, 459 px wide, on the same row (y 340) as
				// tChartViewY.
				this.tChartViewX.Location = new System.Drawing.Point(12, 340);
				this.tChartViewX.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
				this.tChartViewX.Name = "tChartViewX";
				this.tChartViewX.Panel.Bevel.ColorOne = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
				this.tChartViewX.Panel.Brush.Color = System.Drawing.Color.PaleGreen;
				this.tChartViewX.Panel.MarginLeft = 5;
				this.tChartViewX.Panel.Shadow.Visible = false;
				// This chart holds only the X series. Its legend therefore lists a single entry.
				this.tChartViewX.Series.Add(X);
				this.tChartViewX.Size = new System.Drawing.Size(459, 268);
				this.tChartViewX.SubFooter.Font.Shadow.Visible = false;
				this.tChartViewX.SubFooter.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewX.SubFooter.Shadow.Visible = false;
				this.tChartViewX.SubHeader.Font.Shadow.Visible = false;
				this.tChartViewX.SubHeader.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.tChartViewX.SubHeader.Shadow.Visible = false;
				this.tChartViewX.TabIndex = 190;
				this.tChartViewX.Walls.Back.AutoHide = false;
				this.tChartViewX.Walls.Back.Shadow.Visible = false;
				this.tChartViewX.Walls.Bottom.AutoHide = false;
				this.tChartViewX.Walls.Bottom.Shadow.Visible = false;
				this.tChartViewX.Walls.Left.AutoHide = false;
				this.tChartViewX.Walls.Left.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
				this.tChartViewX.Walls.Left.Shadow.Visible = false;
				this.tChartViewX.Walls.Right.AutoHide = false;
				this.tChartViewX.Walls.Right.Shadow.Visible = false;
				// A dark blue line with MediumBlue pointers, distinct from both series on the
				// outputs chart.
				this.X.LinePen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(123)))));
				this.X.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
				this.X.Marks.Callout.ArrowHeadSize = 8;
				this.X.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
				this.X.Marks.Callout.Distance = 0;
				this.X.Marks.Callout.Draw3D = false;
				this.X.Marks.Callout.Length = 0;
				this.X.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
				this.X.Marks.Font.Shadow.Visible = false;
				this.X.Marks.Font.Unit = System.Drawing.GraphicsUnit.World;
				this.X.Pointer.Brush.Color = System.Drawing.Color.MediumBlue;
				this.X.Pointer.Pen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(123)))));
				this.X.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
				this.X.Pointer.Visible = true;
				// The legend label for this chart's only series.
				this.X.Title = "Inputs";
				// The field name read when this series is bound to a data source, the same "X"
				// used by the output series.
				this.X.XValues.DataMember = "X";
			}
    }
}
