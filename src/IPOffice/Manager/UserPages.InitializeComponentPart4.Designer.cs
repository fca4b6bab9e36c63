namespace Galdevia.IPOffice.Manager
{

	partial class UserPages
	{
		private void InitializeComponentPart4() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserPages));
			ManagedCentralisedCallLogging managedCentralisedCallLogging1 = new ManagedCentralisedCallLogging();
			this.tableLayoutPanel21.Controls.Add(this.OutsideCallSeq, 0, 0);
			this.tableLayoutPanel21.Controls.Add(this.RingbackSeq, 0, 2);
			this.tableLayoutPanel21.Controls.Add(this.cbRingbackCallSeq, 1, 2);
			this.tableLayoutPanel21.Controls.Add(this.noAnswerTime, 0, 3);
			this.tableLayoutPanel21.Controls.Add(this.WrapUpTime, 0, 4);
			this.tableLayoutPanel21.Controls.Add(this.checkBox17, 4, 4);
			this.tableLayoutPanel21.Controls.Add(this.TransferReturnTime, 0, 5);
			this.tableLayoutPanel21.Controls.Add(this.checkBox10, 4, 2);
			this.tableLayoutPanel21.Controls.Add(this.checkBoxCW, 4, 0);
			this.tableLayoutPanel21.Controls.Add(this.checkBox9, 4, 1);
			this.tableLayoutPanel21.Controls.Add(this.numNoAnswerTime, 1, 3);
			this.tableLayoutPanel21.Controls.Add(this.numWrapUpTime, 1, 4);
			this.tableLayoutPanel21.Controls.Add(this.numTransferReturnTime, 1, 5);
			this.tableLayoutPanel21.Controls.Add(this.lblAdvertiseCalleeStateToInternalCaller, 0, 10);
			this.tableLayoutPanel21.Name = "tableLayoutPanel21";
			//
			//cbAdvertiseCalleeStateToInternalCaller
			//
			resources.ApplyResources(this.cbAdvertiseCalleeStateToInternalCaller, "cbAdvertiseCalleeStateToInternalCaller");
			this.tableLayoutPanel21.SetColumnSpan(this.cbAdvertiseCalleeStateToInternalCaller, 2);
			this.cbAdvertiseCalleeStateToInternalCaller.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "AdvertiseCallSettings", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbAdvertiseCalleeStateToInternalCaller.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAdvertiseCalleeStateToInternalCaller.FormattingEnabled = true;
			this.cbAdvertiseCalleeStateToInternalCaller.Name = "cbAdvertiseCalleeStateToInternalCaller";
			this.cbAdvertiseCalleeStateToInternalCaller.SelectedIndexChanged += new System.EventHandler(this.cbAdvertiseCalleeStateToInternalCaller_SelectedIndexChanged);
			//
			//cbInsideCallSeq
			//
			resources.ApplyResources(this.cbInsideCallSeq, "cbInsideCallSeq");
			this.tableLayoutPanel21.SetColumnSpan(this.cbInsideCallSeq, 2);
			this.cbInsideCallSeq.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "InsideCallSeq", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbInsideCallSeq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbInsideCallSeq.FormattingEnabled = true;
			this.cbInsideCallSeq.Name = "cbInsideCallSeq";
			this.cbInsideCallSeq.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
			//
			//cbOutsideCallSeq
			//
			resources.ApplyResources(this.cbOutsideCallSeq, "cbOutsideCallSeq");
			this.tableLayoutPanel21.SetColumnSpan(this.cbOutsideCallSeq, 2);
			this.cbOutsideCallSeq.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "OutsideCallSeq", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbOutsideCallSeq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbOutsideCallSeq.FormattingEnabled = true;
			this.cbOutsideCallSeq.Name = "cbOutsideCallSeq";
			this.cbOutsideCallSeq.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
			//
			//InsideCallSeq
			//
			resources.ApplyResources(this.InsideCallSeq, "InsideCallSeq");
			this.InsideCallSeq.Name = "InsideCallSeq";
			//
			//checkBox12
			//
			resources.ApplyResources(this.checkBox12, "checkBox12");
			this.checkBox12.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "OffHookStation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.checkBox12.Name = "checkBox12";
			this.checkBox12.UseVisualStyleBackColor = true;
			//
			//CallCostTextBox
			//
			resources.ApplyResources(this.CallCostTextBox, "CallCostTextBox");
			this.tableLayoutPanel21.SetColumnSpan(this.CallCostTextBox, 2);
			this.CallCostTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgUserBindingSource, "MarkUpFactor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "%"));
			this.CallCostTextBox.Name = "CallCostTextBox";
			//
			//CallCostlabel
			//
			resources.ApplyResources(this.CallCostlabel, "CallCostlabel");
			this.CallCostlabel.Name = "CallCostlabel";
			//
			//OutsideCallSeq
			//
			resources.ApplyResources(this.OutsideCallSeq, "OutsideCallSeq");
			this.OutsideCallSeq.Name = "OutsideCallSeq";
			//
			//RingbackSeq
			//
			resources.ApplyResources(this.RingbackSeq, "RingbackSeq");
			this.RingbackSeq.Name = "RingbackSeq";
			//
			//cbRingbackCallSeq
			//
			resources.ApplyResources(this.cbRingbackCallSeq, "cbRingbackCallSeq");
			this.tableLayoutPanel21.SetColumnSpan(this.cbRingbackCallSeq, 2);
			this.cbRingbackCallSeq.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "RingbackCallSeq", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbRingbackCallSeq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRingbackCallSeq.FormattingEnabled = true;
			this.cbRingbackCallSeq.Name = "cbRingbackCallSeq";
			this.cbRingbackCallSeq.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
			//
			//noAnswerTime
			//
			resources.ApplyResources(this.noAnswerTime, "noAnswerTime");
			this.noAnswerTime.Name = "noAnswerTime";
			//
			//WrapUpTime
			//
			resources.ApplyResources(this.WrapUpTime, "WrapUpTime");
			this.WrapUpTime.Name = "WrapUpTime";
			//
			//checkBox17
			//
			resources.ApplyResources(this.checkBox17, "checkBox17");
			this.checkBox17.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "SystemPhone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.checkBox17.Name = "checkBox17";
			this.checkBox17.UseVisualStyleBackColor = true;
			//
			//TransferReturnTime
			//
			resources.ApplyResources(this.TransferReturnTime, "TransferReturnTime");
			this.TransferReturnTime.Name = "TransferReturnTime";
			//
			//checkBox10
			//
			resources.ApplyResources(this.checkBox10, "checkBox10");
			this.checkBox10.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "BusyOnHeld", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.checkBox10.Name = "checkBox10";
			this.checkBox10.UseVisualStyleBackColor = true;
			//
			//checkBoxCW
			//
			resources.ApplyResources(this.checkBoxCW, "checkBoxCW");
			this.checkBoxCW.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "CallWaitingOn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.checkBoxCW.Name = "checkBoxCW";
			this.checkBoxCW.UseVisualStyleBackColor = true;
			//
			//checkBox9
			//
			resources.ApplyResources(this.checkBox9, "checkBox9");
			this.checkBox9.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "AnswerCallWaiting", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.checkBox9.Name = "checkBox9";
			this.checkBox9.UseVisualStyleBackColor = true;
			this.tableLayoutPanel21.SetColumnSpan(this.numNoAnswerTime, 2);
			this.numNoAnswerTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgUserBindingSource, "ULNoAnswerTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.numNoAnswerTime.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.numNoAnswerTime.IncrementToOff = false;
			//
			//numNoAnswerTime
			//
			resources.ApplyResources(this.numNoAnswerTime, "numNoAnswerTime");
			this.numNoAnswerTime.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
			this.numNoAnswerTime.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
			this.numNoAnswerTime.Name = "numNoAnswerTime";
			this.numNoAnswerTime.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.tableLayoutPanel21.SetColumnSpan(this.numWrapUpTime, 2);
			this.numWrapUpTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgUserBindingSource, "WrapUpTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			//
			//numWrapUpTime
			//
			resources.ApplyResources(this.numWrapUpTime, "numWrapUpTime");
			this.numWrapUpTime.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
			this.numWrapUpTime.Name = "numWrapUpTime";
			this.tableLayoutPanel21.SetColumnSpan(this.numTransferReturnTime, 2);
			this.numTransferReturnTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgUserBindingSource, "ULTransferReturnTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.numTransferReturnTime.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.numTransferReturnTime.IncrementToOff = false;
			//
			//numTransferReturnTime
			//
			resources.ApplyResources(this.numTransferReturnTime, "numTransferReturnTime");
			this.numTransferReturnTime.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
			this.numTransferReturnTime.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.numTransferReturnTime.Name = "numTransferReturnTime";
			this.numTransferReturnTime.Value = new decimal(new int[] { 0, 0, 0, 0 });
			//
			//lblAdvertiseCalleeStateToInternalCaller
			//
			resources.ApplyResources(this.lblAdvertiseCalleeStateToInternalCaller, "lblAdvertiseCalleeStateToInternalCaller");
			this.lblAdvertiseCalleeStateToInternalCaller.Name = "lblAdvertiseCalleeStateToInternalCaller";
			//
			//UserSuperVisorSettings_TABPAGE
			//
			resources.ApplyResources(this.UserSuperVisorSettings_TABPAGE, "UserSuperVisorSettings_TABPAGE");
			this.UserSuperVisorSettings_TABPAGE.Controls.Add(this.UserSupervisorSettings_TLP);
			this.UserSuperVisorSettings_TABPAGE.Name = "UserSuperVisorSettings_TABPAGE";
			this.UserSuperVisorSettings_TABPAGE.UseVisualStyleBackColor = true;
			//
			//UserSupervisorSettings_TLP
			//
			resources.ApplyResources(this.UserSupervisorSettings_TLP, "UserSupervisorSettings_TLP", System.Globalization.CultureInfo.InvariantCulture);
			this.UserSupervisorSettings_TLP.Controls.Add(this.checkBox15, 3, 0);
			this.UserSupervisorSettings_TLP.Controls.Add(this.lbIPOCCAgentType, 0, 6);
			this.UserSupervisorSettings_TLP.Controls.Add(this.LoginIdlePeriod, 0, 2);
			this.UserSupervisorSettings_TLP.Controls.Add(this.cbIPOCCAgentType, 1, 6);
			this.UserSupervisorSettings_TLP.Controls.Add(this.LoginCode, 0, 0);
			this.UserSupervisorSettings_TLP.Controls.Add(this.MonitorGroup, 0, 3);
			this.UserSupervisorSettings_TLP.Controls.Add(this.label10, 0, 5);
			this.UserSupervisorSettings_TLP.Controls.Add(this.cbMonitorGroup, 1, 3);
			this.UserSupervisorSettings_TLP.Controls.Add(this.cbNoAnswerStatus, 1, 5);
			this.UserSupervisorSettings_TLP.Controls.Add(this.checkBox16, 3, 2);
			this.UserSupervisorSettings_TLP.Controls.Add(this.ForceAuthCode_checkBox, 3, 3);
			this.UserSupervisorSettings_TLP.Controls.Add(this.checkBox11, 3, 5);
			this.UserSupervisorSettings_TLP.Controls.Add(this.InhibitOffSwitchCheckBox, 3, 6);
			this.UserSupervisorSettings_TLP.Controls.Add(this.checkBox13, 3, 7);
			this.UserSupervisorSettings_TLP.Controls.Add(this.checkBox14, 3, 8);
			this.UserSupervisorSettings_TLP.Controls.Add(this.CallTracingChk, 3, 9);
			this.UserSupervisorSettings_TLP.Controls.Add(this.UserResetLITime_GroupBox, 0, 8);
			this.UserSupervisorSettings_TLP.Controls.Add(this.chkCSR, 3, 12);
			this.UserSupervisorSettings_TLP.Controls.Add(this.numACWTime, 1, 14);
			this.UserSupervisorSettings_TLP.Controls.Add(this.chkACWAuto, 3, 14);
			this.UserSupervisorSettings_TLP.Controls.Add(this.lbACWTime, 0, 14);
			this.UserSupervisorSettings_TLP.Controls.Add(this.LoginCodeEdit, 1, 0);
			this.UserSupervisorSettings_TLP.Controls.Add(this.textBox17, 1, 2);
			this.UserSupervisorSettings_TLP.Controls.Add(this.CoverageGroup_label, 0, 4);
			this.UserSupervisorSettings_TLP.Controls.Add(this.CoverageGroup_comboBox, 1, 4);
			this.UserSupervisorSettings_TLP.Controls.Add(this.chkIncomingCallBar, 3, 4);
			this.UserSupervisorSettings_TLP.Controls.Add(this.lblConfirmLoginCode, 0, 1);
			this.UserSupervisorSettings_TLP.Controls.Add(this.ConfirmLoginCodeEdit, 1, 1);
			this.UserSupervisorSettings_TLP.Controls.Add(this.lblPrivacyOverrideGroup, 0, 7);
			this.UserSupervisorSettings_TLP.Controls.Add(this.cbPrivacyOverrideGroup, 1, 7);
			this.UserSupervisorSettings_TLP.Controls.Add(this.chkACWControl, 3, 13);
			this.UserSupervisorSettings_TLP.Controls.Add(this.lbAgentRole, 0, 13);
			this.UserSupervisorSettings_TLP.Controls.Add(this.cbAgentRole, 1, 13);
			this.UserSupervisorSettings_TLP.Controls.Add(this.CanAcceptCollectCalls, 3, 11);
			this.UserSupervisorSettings_TLP.Controls.Add(this.chkDenyAutoIntercomCalls, 3, 10);
			this.UserSupervisorSettings_TLP.Controls.Add(this.grpEnableHGMonitoring, 0, 19);
			this.UserSupervisorSettings_TLP.Name = "UserSupervisorSettings_TLP";
			//
			//checkBox15
			//
			resources.ApplyResources(this.checkBox15, "checkBox15");
			this.checkBox15.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "ForceLogin", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.checkBox15.Name = "checkBox15";
			this.checkBox15.UseVisualStyleBackColor = true;
			//
			//lbIPOCCAgentType
			//
			resources.ApplyResources(this.lbIPOCCAgentType, "lbIPOCCAgentType");
			this.lbIPOCCAgentType.Name = "lbIPOCCAgentType";
			//
			//LoginIdlePeriod
			//
			resources.ApplyResources(this.LoginIdlePeriod, "LoginIdlePeriod");
			this.LoginIdlePeriod.Name = "LoginIdlePeriod";
			//
			//cbIPOCCAgentType
			//
			resources.ApplyResources(this.cbIPOCCAgentType, "cbIPOCCAgentType");
			this.cbIPOCCAgentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbIPOCCAgentType.FormattingEnabled = true;
			this.cbIPOCCAgentType.Name = "cbIPOCCAgentType";
			this.cbIPOCCAgentType.SelectionChangeCommitted += new System.EventHandler(this.cbIPOCCAgentType_SelectionChangeCommitted);
			//
			//LoginCode
			//
			resources.ApplyResources(this.LoginCode, "LoginCode");
			this.LoginCode.Name = "LoginCode";
			//
			//MonitorGroup
			//
			resources.ApplyResources(this.MonitorGroup, "MonitorGroup");
			this.MonitorGroup.Name = "MonitorGroup";
			//
			//label10
			//
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			//
			//cbMonitorGroup
			//
			resources.ApplyResources(this.cbMonitorGroup, "cbMonitorGroup");
			this.cbMonitorGroup.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "MonitorGroup", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbMonitorGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbMonitorGroup.FormattingEnabled = true;
			this.cbMonitorGroup.Name = "cbMonitorGroup";
			this.cbMonitorGroup.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
			//
			//cbNoAnswerStatus
			//
			resources.ApplyResources(this.cbNoAnswerStatus, "cbNoAnswerStatus");
			this.cbNoAnswerStatus.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "NoAnswerStatus", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbNoAnswerStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNoAnswerStatus.FormattingEnabled = true;
			this.cbNoAnswerStatus.Name = "cbNoAnswerStatus";
			this.cbNoAnswerStatus.SelectedIndexChanged += new System.EventHandler(this.cbNoAnswerStatus_SelectedIndexChanged);
			//
			//checkBox16
			//
			resources.ApplyResources(this.checkBox16, "checkBox16");
			this.checkBox16.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "ForceAccountCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.checkBox16.Name = "checkBox16";
			this.checkBox16.UseVisualStyleBackColor = true;
			//
			//ForceAuthCode_checkBox
			//
			resources.ApplyResources(this.ForceAuthCode_checkBox, "ForceAuthCode_checkBox");
			this.ForceAuthCode_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "ForceAuthCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ForceAuthCode_checkBox.Name = "ForceAuthCode_checkBox";
			this.ForceAuthCode_checkBox.UseVisualStyleBackColor = true;
			//
			//checkBox11
			//
			resources.ApplyResources(this.checkBox11, "checkBox11");
			this.checkBox11.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "OutgoingCallBar", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.checkBox11.Name = "checkBox11";
			this.checkBox11.UseVisualStyleBackColor = true;
			//
			//InhibitOffSwitchCheckBox
			//
			resources.ApplyResources(this.InhibitOffSwitchCheckBox, "InhibitOffSwitchCheckBox");
			this.InhibitOffSwitchCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgUserBindingSource, "InhibitOffSwitchForwarding", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.InhibitOffSwitchCheckBox.Name = "InhibitOffSwitchCheckBox";
			this.InhibitOffSwitchCheckBox.UseVisualStyleBackColor = true;
			//
			//checkBox13
			//
			resources.ApplyResources(this.checkBox13, "checkBox13");
			this.checkBox13.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "CanIntrude", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.checkBox13.Name = "checkBox13";
			this.checkBox13.UseVisualStyleBackColor = true;
			//
			//checkBox14
			//
			resources.ApplyResources(this.checkBox14, "checkBox14");
			this.checkBox14.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "CannotBeIntruded", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.checkBox14.Name = "checkBox14";
			this.checkBox14.UseVisualStyleBackColor = true;
			//
			//CallTracingChk
			//
			resources.ApplyResources(this.CallTracingChk, "CallTracingChk");
			this.CallTracingChk.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "CallTracingOn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.CallTracingChk.Name = "CallTracingChk";
			this.CallTracingChk.UseVisualStyleBackColor = true;
			//
			//UserResetLITime_GroupBox
			//
			resources.ApplyResources(this.UserResetLITime_GroupBox, "UserResetLITime_GroupBox");
			this.UserSupervisorSettings_TLP.SetColumnSpan(this.UserResetLITime_GroupBox, 2);
			this.UserResetLITime_GroupBox.Controls.Add(this.UserResetLITime_TLP);
			this.UserResetLITime_GroupBox.Name = "UserResetLITime_GroupBox";
			this.UserSupervisorSettings_TLP.SetRowSpan(this.UserResetLITime_GroupBox, 4);
			this.UserResetLITime_GroupBox.TabStop = false;
			//
			//UserResetLITime_TLP
			//
			resources.ApplyResources(this.UserResetLITime_TLP, "UserResetLITime_TLP", System.Globalization.CultureInfo.InvariantCulture);
			this.UserResetLITime_TLP.Controls.Add(this.AllCalls, 0, 0);
			this.UserResetLITime_TLP.Controls.Add(this.ExternalIncoming, 0, 1);
			this.UserResetLITime_TLP.Name = "UserResetLITime_TLP";
			this.AllCalls.AutoCheck = false;
			//
			//AllCalls
			//
			resources.ApplyResources(this.AllCalls, "AllCalls");
			this.AllCalls.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "IsIdleTimeResetAll", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.AllCalls.Name = "AllCalls";
			this.AllCalls.TabStop = true;
			this.AllCalls.UseVisualStyleBackColor = true;
			this.AllCalls.Click += new System.EventHandler(this.RadioClicked);
			this.ExternalIncoming.AutoCheck = false;
			//
			//ExternalIncoming
			//
			resources.ApplyResources(this.ExternalIncoming, "ExternalIncoming");
			this.ExternalIncoming.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "IsIdleTimeResetExternal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ExternalIncoming.Name = "ExternalIncoming";
			this.ExternalIncoming.TabStop = true;
			this.ExternalIncoming.UseVisualStyleBackColor = true;
			this.ExternalIncoming.Click += new System.EventHandler(this.RadioClicked);
			//
			//chkCSR
			//
			resources.ApplyResources(this.chkCSR, "chkCSR");
			this.chkCSR.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "CustomerServiceRep", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkCSR.Name = "chkCSR";
			this.chkCSR.UseVisualStyleBackColor = true;
			this.chkCSR.CheckedChanged += new System.EventHandler(this.chkCSR_CheckedChanged);
			//
			//numACWTime
			//
			resources.ApplyResources(this.numACWTime, "numACWTime");
			this.numACWTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgUserBindingSource, "ACWTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.numACWTime.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.numACWTime.IncrementToOff = false;
			this.numACWTime.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			this.numACWTime.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numACWTime.Name = "numACWTime";
			this.numACWTime.Value = new decimal(new int[] { 0, 0, 0, 0 });
			//
			//chkACWAuto
			//
			resources.ApplyResources(this.chkACWAuto, "chkACWAuto");
			this.chkACWAuto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "AutoACW", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkACWAuto.Name = "chkACWAuto";
			this.chkACWAuto.UseVisualStyleBackColor = true;
			//
			//lbACWTime
			//
			resources.ApplyResources(this.lbACWTime, "lbACWTime");
			this.lbACWTime.Name = "lbACWTime";
			//
			//LoginCodeEdit
			//
			resources.ApplyResources(this.LoginCodeEdit, "LoginCodeEdit");
			this.LoginCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgUserBindingSource, "LoginCode", true));
			this.LoginCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxStandardPasswordLen", true));
			this.LoginCodeEdit.Name = "LoginCodeEdit";
			this.LoginCodeEdit.ShortcutsEnabled = false;
			this.LoginCodeEdit.UseSystemPasswordChar = true;
			this.LoginCodeEdit.TextChanged += new System.EventHandler(this.LoginCodeEdit_TextChanged);
			this.LoginCodeEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
			this.LoginCodeEdit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NumberOnlyTextBox_MouseDown);
			//
			//textBox17
			//
			resources.ApplyResources(this.textBox17, "textBox17");
			this.textBox17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgUserBindingSource, "LoginIdleTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.textBox17.Name = "textBox17";
			this.textBox17.ShortcutsEnabled = false;
			this.textBox17.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
			this.textBox17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NumberOnlyTextBox_MouseDown);
			//
			//CoverageGroup_label
			//
			resources.ApplyResources(this.CoverageGroup_label, "CoverageGroup_label");
			this.CoverageGroup_label.Name = "CoverageGroup_label";
			this.CoverageGroup_comboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "CoverageGroup", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			//
			//CoverageGroup_comboBox
			//
			resources.ApplyResources(this.CoverageGroup_comboBox, "CoverageGroup_comboBox");
			this.CoverageGroup_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CoverageGroup_comboBox.FormattingEnabled = true;
			this.CoverageGroup_comboBox.Name = "CoverageGroup_comboBox";
			this.CoverageGroup_comboBox.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
			//
			//chkIncomingCallBar
			//
			resources.ApplyResources(this.chkIncomingCallBar, "chkIncomingCallBar");
			this.chkIncomingCallBar.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "IncomingCallBar", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkIncomingCallBar.Name = "chkIncomingCallBar";
			this.chkIncomingCallBar.UseVisualStyleBackColor = true;
			//
			//lblConfirmLoginCode
			//
			resources.ApplyResources(this.lblConfirmLoginCode, "lblConfirmLoginCode");
			this.lblConfirmLoginCode.Name = "lblConfirmLoginCode";
			//
			//ConfirmLoginCodeEdit
			//
			resources.ApplyResources(this.ConfirmLoginCodeEdit, "ConfirmLoginCodeEdit");
			this.ConfirmLoginCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxStandardPasswordLen", true));
			this.ConfirmLoginCodeEdit.Name = "ConfirmLoginCodeEdit";
			this.ConfirmLoginCodeEdit.ShortcutsEnabled = false;
			this.ConfirmLoginCodeEdit.UseSystemPasswordChar = true;
			this.ConfirmLoginCodeEdit.Enter += new System.EventHandler(this.confirmPassword_Enter);
			this.ConfirmLoginCodeEdit.Validating += new System.ComponentModel.CancelEventHandler(this.ConfirmLoginCodeEdit_Validating);
			//
			//lblPrivacyOverrideGroup
			//
			resources.ApplyResources(this.lblPrivacyOverrideGroup, "lblPrivacyOverrideGroup");
			this.lblPrivacyOverrideGroup.Name = "lblPrivacyOverrideGroup";
			//
			//cbPrivacyOverrideGroup
			//
			resources.ApplyResources(this.cbPrivacyOverrideGroup, "cbPrivacyOverrideGroup");
			this.cbPrivacyOverrideGroup.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "PrivacyOverrideGroup", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbPrivacyOverrideGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPrivacyOverrideGroup.FormattingEnabled = true;
			this.cbPrivacyOverrideGroup.Name = "cbPrivacyOverrideGroup";
			this.cbPrivacyOverrideGroup.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
			//
			//chkACWControl
			//
			resources.ApplyResources(this.chkACWControl, "chkACWControl");
			this.chkACWControl.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "CanControlACW", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkACWControl.Name = "chkACWControl";
			this.chkACWControl.UseVisualStyleBackColor = true;
			//
			//lbAgentRole
			//
			resources.ApplyResources(this.lbAgentRole, "lbAgentRole");
			this.lbAgentRole.Name = "lbAgentRole";
			//
			//cbAgentRole
			//
			resources.ApplyResources(this.cbAgentRole, "cbAgentRole");
			this.cbAgentRole.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "AgentType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbAgentRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAgentRole.FormattingEnabled = true;
			this.cbAgentRole.Name = "cbAgentRole";
			this.cbAgentRole.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
			//
			//CanAcceptCollectCalls
			//
			resources.ApplyResources(this.CanAcceptCollectCalls, "CanAcceptCollectCalls");
			this.CanAcceptCollectCalls.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "CanAcceptCollectCalls", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.CanAcceptCollectCalls.Name = "CanAcceptCollectCalls";
			this.CanAcceptCollectCalls.UseVisualStyleBackColor = true;
			//
			//chkDenyAutoIntercomCalls
			//
			resources.ApplyResources(this.chkDenyAutoIntercomCalls, "chkDenyAutoIntercomCalls");
			this.chkDenyAutoIntercomCalls.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "AutoIntDeny", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkDenyAutoIntercomCalls.Name = "chkDenyAutoIntercomCalls";
			this.chkDenyAutoIntercomCalls.UseVisualStyleBackColor = true;
			this.UserSupervisorSettings_TLP.SetColumnSpan(this.grpEnableHGMonitoring, 2);
			this.grpEnableHGMonitoring.Controls.Add(this.dgHuntGroupMonitoring);
			//
			//grpEnableHGMonitoring
			//
			resources.ApplyResources(this.grpEnableHGMonitoring, "grpEnableHGMonitoring");
			this.grpEnableHGMonitoring.Name = "grpEnableHGMonitoring";
			this.UserSupervisorSettings_TLP.SetRowSpan(this.grpEnableHGMonitoring, 5);
			this.grpEnableHGMonitoring.TabStop = false;
			//
			//dgHuntGroupMonitoring
			//
			this.dgHuntGroupMonitoring.BackgroundColor = System.Drawing.Color.White;
			this.dgHuntGroupMonitoring.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgHuntGroupMonitoring.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			resources.ApplyResources(this.dgHuntGroupMonitoring, "dgHuntGroupMonitoring");
			this.dgHuntGroupMonitoring.Name = "dgHuntGroupMonitoring";
			this.dgHuntGroupMonitoring.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgHuntGroupMonitoring_CellValueChanged);
			this.dgHuntGroupMonitoring.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgHuntGroupMonitoring_CurrentCellDirtyStateChanged);
			//
			//tabPage6
			//
			resources.ApplyResources(this.tabPage6, "tabPage6");
			this.tabPage6.Controls.Add(this.tableLayoutPanel16);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.UseVisualStyleBackColor = true;
			//
			//tableLayoutPanel16
			//
			resources.ApplyResources(this.tableLayoutPanel16, "tableLayoutPanel16", System.Globalization.CultureInfo.InvariantCulture);
			this.tableLayoutPanel16.Controls.Add(this.AttentionRing_label, 0, 3);
			this.tableLayoutPanel16.Controls.Add(this.DelayedRingPref, 3, 2);
			this.tableLayoutPanel16.Controls.Add(this.CoverageTime, 0, 0);
			this.tableLayoutPanel16.Controls.Add(this.RingDelayLabel, 0, 1);
			this.tableLayoutPanel16.Controls.Add(this.RingingLinePref, 3, 0);
			this.tableLayoutPanel16.Controls.Add(this.AnswerPreSelect, 3, 3);
			this.tableLayoutPanel16.Controls.Add(this.IdleLinePref, 3, 1);
			this.tableLayoutPanel16.Controls.Add(this.ReserveLastCA, 3, 4);
			this.tableLayoutPanel16.Controls.Add(this.AbbrevRing_chb, 3, 5);
			this.tableLayoutPanel16.Controls.Add(this.numCoverageTime, 1, 0);
			this.tableLayoutPanel16.Controls.Add(this.numRingDelay, 1, 1);
			this.tableLayoutPanel16.Controls.Add(this.CoverageRing_label, 0, 2);
			this.tableLayoutPanel16.Controls.Add(this.CoverageRing_Combo, 1, 2);
			this.tableLayoutPanel16.Controls.Add(this.AttentionRing_Combo, 1, 3);
			this.tableLayoutPanel16.Name = "tableLayoutPanel16";
			//
			//AttentionRing_label
			//
			resources.ApplyResources(this.AttentionRing_label, "AttentionRing_label");
			this.AttentionRing_label.Name = "AttentionRing_label";
			//
			//DelayedRingPref
			//
			resources.ApplyResources(this.DelayedRingPref, "DelayedRingPref");
			this.DelayedRingPref.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "DelayedRingPreference", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.DelayedRingPref.Name = "DelayedRingPref";
			this.DelayedRingPref.UseVisualStyleBackColor = true;
			//
			//CoverageTime
			//
			resources.ApplyResources(this.CoverageTime, "CoverageTime");
			this.CoverageTime.Name = "CoverageTime";
			//
			//RingDelayLabel
			//
			resources.ApplyResources(this.RingDelayLabel, "RingDelayLabel");
			this.RingDelayLabel.Name = "RingDelayLabel";
			//
			//RingingLinePref
			//
			resources.ApplyResources(this.RingingLinePref, "RingingLinePref");
			this.RingingLinePref.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "RingingLinePreference", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.RingingLinePref.Name = "RingingLinePref";
			this.RingingLinePref.UseVisualStyleBackColor = true;
			//
			//AnswerPreSelect
			//
			resources.ApplyResources(this.AnswerPreSelect, "AnswerPreSelect");
			this.AnswerPreSelect.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "AnswerPreSelect", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.AnswerPreSelect.Name = "AnswerPreSelect";
			this.AnswerPreSelect.UseVisualStyleBackColor = true;
			//
			//IdleLinePref
			//
			resources.ApplyResources(this.IdleLinePref, "IdleLinePref");
			this.IdleLinePref.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "IdleLinePreference", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.IdleLinePref.Name = "IdleLinePref";
			this.IdleLinePref.UseVisualStyleBackColor = true;
			//
			//ReserveLastCA
			//
			resources.ApplyResources(this.ReserveLastCA, "ReserveLastCA");
			this.ReserveLastCA.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "ReserveLastCA", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ReserveLastCA.Name = "ReserveLastCA";
			this.ReserveLastCA.UseVisualStyleBackColor = true;
			//
			//AbbrevRing_chb
			//
			resources.ApplyResources(this.AbbrevRing_chb, "AbbrevRing_chb");
			this.AbbrevRing_chb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "AbbreviatedRing", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.AbbrevRing_chb.Name = "AbbrevRing_chb";
			this.AbbrevRing_chb.UseVisualStyleBackColor = true;
			//
			//numCoverageTime
			//
			resources.ApplyResources(this.numCoverageTime, "numCoverageTime");
			this.numCoverageTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgUserBindingSource, "CoverageTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.numCoverageTime.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
			this.numCoverageTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numCoverageTime.Name = "numCoverageTime";
			this.numCoverageTime.Value = new decimal(new int[] { 1, 0, 0, 0 });
			//
			//numRingDelay
			//
			resources.ApplyResources(this.numRingDelay, "numRingDelay");
			this.numRingDelay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgUserBindingSource, "RingDelay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.numRingDelay.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.numRingDelay.IncrementToOff = false;
			this.numRingDelay.Maximum = new decimal(new int[] { 98, 0, 0, 0 });
			this.numRingDelay.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.numRingDelay.Name = "numRingDelay";
			this.numRingDelay.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.numRingDelay.Enter += new System.EventHandler(this.RingDelayEnter);
			this.numRingDelay.Leave += new System.EventHandler(this.RingDelayLeave);
			//
			//CoverageRing_label
			//
			resources.ApplyResources(this.CoverageRing_label, "CoverageRing_label");
			this.CoverageRing_label.Name = "CoverageRing_label";
			this.CoverageRing_Combo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "CoverageRing", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.CoverageRing_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CoverageRing_Combo.FormattingEnabled = true;
			resources.ApplyResources(this.CoverageRing_Combo, "CoverageRing_Combo");
			this.CoverageRing_Combo.Name = "CoverageRing_Combo";
			this.CoverageRing_Combo.SelectedIndexChanged += new System.EventHandler(this.CoverageRing_Combo_SelectedIndexChanged);
			this.AttentionRing_Combo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "AttentionRing", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.AttentionRing_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AttentionRing_Combo.FormattingEnabled = true;
			resources.ApplyResources(this.AttentionRing_Combo, "AttentionRing_Combo");
			this.AttentionRing_Combo.Name = "AttentionRing_Combo";
			this.AttentionRing_Combo.SelectedIndexChanged += new System.EventHandler(this.AttentionRing_Combo_SelectedIndexChanged);
			this.CallLogTab.Controls.Add(this.CallLog_TLP);
			//
			//CallLogTab
			//
			resources.ApplyResources(this.CallLogTab, "CallLogTab");
			this.CallLogTab.Name = "CallLogTab";
			this.CallLogTab.UseVisualStyleBackColor = true;
			//
			//CallLog_TLP
			//
			resources.ApplyResources(this.CallLog_TLP, "CallLog_TLP", System.Globalization.CultureInfo.InvariantCulture);
			this.CallLog_TLP.Controls.Add(this.tblDeleteTimeEntries, 1, 1);
			this.CallLog_TLP.Controls.Add(this.tlbCentralisedCallLog, 1, 0);
			this.CallLog_TLP.Controls.Add(this.lbDeleteEntries, 0, 1);
			this.CallLog_TLP.Controls.Add(this.CentralisedCallLog_Label, 0, 0);
			this.CallLog_TLP.Controls.Add(this.LogMissedHGCalls_gb, 0, 2);
			this.CallLog_TLP.Name = "CallLog_TLP";
			//
			//tblDeleteTimeEntries
			//
			resources.ApplyResources(this.tblDeleteTimeEntries, "tblDeleteTimeEntries", System.Globalization.CultureInfo.InvariantCulture);
			this.tblDeleteTimeEntries.Controls.Add(this.label2, 3, 0);
			this.tblDeleteTimeEntries.Controls.Add(this.label13, 1, 0);
			this.tblDeleteTimeEntries.Controls.Add(this.TimeOffSetDeleteEntriesMins, 2, 0);
			this.tblDeleteTimeEntries.Controls.Add(this.TimeOffSetDeleteEntriesHrs, 0, 0);
			this.tblDeleteTimeEntries.Name = "tblDeleteTimeEntries";
			//
			//label2
			//
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			//
			//label13
			//
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			//
			//TimeOffSetDeleteEntriesMins
			//
			resources.ApplyResources(this.TimeOffSetDeleteEntriesMins, "TimeOffSetDeleteEntriesMins");
			this.TimeOffSetDeleteEntriesMins.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.TimeOffSetDeleteEntriesMins.IncrementToOff = false;
			this.TimeOffSetDeleteEntriesMins.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
			this.TimeOffSetDeleteEntriesMins.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
			this.TimeOffSetDeleteEntriesMins.Name = "TimeOffSetDeleteEntriesMins";
			this.TimeOffSetDeleteEntriesMins.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.TimeOffSetDeleteEntriesMins.TextChanged += new System.EventHandler(this.TimeOffSetDeleteEntriesMins_TextChanged);
			//
			//TimeOffSetDeleteEntriesHrs
			//
			resources.ApplyResources(this.TimeOffSetDeleteEntriesHrs, "TimeOffSetDeleteEntriesHrs");
			this.TimeOffSetDeleteEntriesHrs.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.TimeOffSetDeleteEntriesHrs.IncrementToOff = false;
			this.TimeOffSetDeleteEntriesHrs.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			this.TimeOffSetDeleteEntriesHrs.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
			this.TimeOffSetDeleteEntriesHrs.Name = "TimeOffSetDeleteEntriesHrs";
			this.TimeOffSetDeleteEntriesHrs.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.TimeOffSetDeleteEntriesHrs.TextChanged += new System.EventHandler(this.TimeOffSetDeleteEntriesHrs_TextChanged);
			//
			//tlbCentralisedCallLog
			//
			resources.ApplyResources(this.tlbCentralisedCallLog, "tlbCentralisedCallLog", System.Globalization.CultureInfo.InvariantCulture);
			this.tlbCentralisedCallLog.Controls.Add(this.CentralisedLogging_combo, 0, 0);
			this.tlbCentralisedCallLog.Name = "tlbCentralisedCallLog";
			managedCentralisedCallLogging1.Native = CentralisedCallLogEnum.None;
			this.CentralisedLogging_combo.BoundSelectedItem = managedCentralisedCallLogging1;
			this.CentralisedLogging_combo.DataBindings.Add(new System.Windows.Forms.Binding("BoundSelectedItem", this.managedCfgUserBindingSource, "CallLoggingCentralised", true));
			this.CentralisedLogging_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CentralisedLogging_combo.FormattingEnabled = true;
			this.CentralisedLogging_combo.Items.AddRange(new object[] {resources.GetString("CentralisedLogging_combo.Items"), resources.GetString("CentralisedLogging_combo.Items1"), resources.GetString("CentralisedLogging_combo.Items2")});
			resources.ApplyResources(this.CentralisedLogging_combo, "CentralisedLogging_combo");
			this.CentralisedLogging_combo.Name = "CentralisedLogging_combo";
			//
			//lbDeleteEntries
			//
			resources.ApplyResources(this.lbDeleteEntries, "lbDeleteEntries");
			this.lbDeleteEntries.Name = "lbDeleteEntries";
			//
			//CentralisedCallLog_Label
			//
			resources.ApplyResources(this.CentralisedCallLog_Label, "CentralisedCallLog_Label");
			this.CentralisedCallLog_Label.Name = "CentralisedCallLog_Label";
			this.CallLog_TLP.SetColumnSpan(this.LogMissedHGCalls_gb, 2);
			this.LogMissedHGCalls_gb.Controls.Add(this.LogMissedCallsFromHGs_LV);
			//
			//LogMissedHGCalls_gb
			//
			resources.ApplyResources(this.LogMissedHGCalls_gb, "LogMissedHGCalls_gb");
			this.LogMissedHGCalls_gb.Name = "LogMissedHGCalls_gb";
			this.LogMissedHGCalls_gb.TabStop = false;
			//
			//LogMissedCallsFromHGs_LV
			//
			this.LogMissedCallsFromHGs_LV.CheckBoxes = true;
			this.LogMissedCallsFromHGs_LV.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.LogMissedCallsFromHG_GroupCol});
			resources.ApplyResources(this.LogMissedCallsFromHGs_LV, "LogMissedCallsFromHGs_LV");
			this.LogMissedCallsFromHGs_LV.Name = "LogMissedCallsFromHGs_LV";
			this.LogMissedCallsFromHGs_LV.UseCompatibleStateImageBehavior = false;
			this.LogMissedCallsFromHGs_LV.View = System.Windows.Forms.View.Details;
			this.LogMissedCallsFromHGs_LV.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.ListView_ItemChecked);
			resources.ApplyResources(this.LogMissedCallsFromHG_GroupCol, "LogMissedCallsFromHG_GroupCol");
			this.TUITab.Controls.Add(this.tableLayoutPanel17);
			//
			//TUITab
			//
			resources.ApplyResources(this.TUITab, "TUITab");
			this.TUITab.Name = "TUITab";
			this.TUITab.UseVisualStyleBackColor = true;
			//
			//tableLayoutPanel17
			//
			resources.ApplyResources(this.tableLayoutPanel17, "tableLayoutPanel17", System.Globalization.CultureInfo.InvariantCulture);
			this.tableLayoutPanel17.Controls.Add(this.grpBoxFeatureMenuControls, 0, 0);
			this.tableLayoutPanel17.Name = "tableLayoutPanel17";
			//
			//grpBoxFeatureMenuControls
			//
			this.grpBoxFeatureMenuControls.Controls.Add(this.tableLayoutPanel20);
			resources.ApplyResources(this.grpBoxFeatureMenuControls, "grpBoxFeatureMenuControls");
			this.grpBoxFeatureMenuControls.Name = "grpBoxFeatureMenuControls";
			this.grpBoxFeatureMenuControls.TabStop = false;
			//
			//tableLayoutPanel20
			//
			resources.ApplyResources(this.tableLayoutPanel20, "tableLayoutPanel20", System.Globalization.CultureInfo.InvariantCulture);
			this.tableLayoutPanel20.Controls.Add(this.grpBoxFeaturesMenu, 0, 1);
			this.tableLayoutPanel20.Controls.Add(this.cmbFeaturesMenuControls, 1, 0);
			this.tableLayoutPanel20.Controls.Add(this.lblUserSetting, 0, 0);
			this.tableLayoutPanel20.Name = "tableLayoutPanel20";
			//
			//grpBoxFeaturesMenu
			//
			resources.ApplyResources(this.grpBoxFeaturesMenu, "grpBoxFeaturesMenu");
			this.tableLayoutPanel20.SetColumnSpan(this.grpBoxFeaturesMenu, 2);
			this.grpBoxFeaturesMenu.Controls.Add(this.tableLayoutPanel32);
			this.grpBoxFeaturesMenu.Controls.Add(this.chkFeaturesMenu);
			this.grpBoxFeaturesMenu.Name = "grpBoxFeaturesMenu";
			this.grpBoxFeaturesMenu.TabStop = false;
			//
			//tableLayoutPanel32
			//
			resources.ApplyResources(this.tableLayoutPanel32, "tableLayoutPanel32", System.Globalization.CultureInfo.InvariantCulture);
			this.tableLayoutPanel32.Controls.Add(this.chkAdvancedCallFunctions, 0, 3);
			this.tableLayoutPanel32.Controls.Add(this.chkHotDeskFunctions, 0, 5);
			this.tableLayoutPanel32.Controls.Add(this.chkPasscodeChange, 0, 6);
			this.tableLayoutPanel32.Controls.Add(this.chkPhoneLock, 0, 7);
			this.tableLayoutPanel32.Controls.Add(this.chkSelfAdmin, 0, 8);
			this.tableLayoutPanel32.Controls.Add(this.chkVoicemailCtls, 0, 9);
			this.tableLayoutPanel32.Controls.Add(this.chkBasicCallFunctions, 0, 2);
			this.tableLayoutPanel32.Controls.Add(this.chkForwarding, 0, 4);
			this.tableLayoutPanel32.Name = "tableLayoutPanel32";
			//
			//chkAdvancedCallFunctions
			//
			resources.ApplyResources(this.chkAdvancedCallFunctions, "chkAdvancedCallFunctions");
			this.chkAdvancedCallFunctions.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "TUIAdvancedCallFunctions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkAdvancedCallFunctions.Name = "chkAdvancedCallFunctions";
			this.chkAdvancedCallFunctions.UseVisualStyleBackColor = true;
			//
			//chkHotDeskFunctions
			//
			resources.ApplyResources(this.chkHotDeskFunctions, "chkHotDeskFunctions");
			this.chkHotDeskFunctions.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "TUIHotDeskFunctions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkHotDeskFunctions.Name = "chkHotDeskFunctions";
			this.chkHotDeskFunctions.UseVisualStyleBackColor = true;
			//
			//chkPasscodeChange
			//
			resources.ApplyResources(this.chkPasscodeChange, "chkPasscodeChange");
			this.chkPasscodeChange.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "TUIPasscodeChange", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkPasscodeChange.Name = "chkPasscodeChange";
			this.chkPasscodeChange.UseVisualStyleBackColor = true;
			//
			//chkPhoneLock
			//
			resources.ApplyResources(this.chkPhoneLock, "chkPhoneLock");
			this.chkPhoneLock.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "TUIPhoneLock", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkPhoneLock.Name = "chkPhoneLock";
			this.chkPhoneLock.UseVisualStyleBackColor = true;
			//
			//chkSelfAdmin
			//
			resources.ApplyResources(this.chkSelfAdmin, "chkSelfAdmin");
			this.chkSelfAdmin.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "TUISelfAdmin", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkSelfAdmin.Name = "chkSelfAdmin";
			this.chkSelfAdmin.UseVisualStyleBackColor = true;
			//
			//chkVoicemailCtls
			//
			resources.ApplyResources(this.chkVoicemailCtls, "chkVoicemailCtls");
			this.chkVoicemailCtls.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "TUIVoiceMailControls", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkVoicemailCtls.Name = "chkVoicemailCtls";
			this.chkVoicemailCtls.UseVisualStyleBackColor = true;
			//
			//chkBasicCallFunctions
			//
			resources.ApplyResources(this.chkBasicCallFunctions, "chkBasicCallFunctions");
			this.chkBasicCallFunctions.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "TUIBasicCallFunctions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkBasicCallFunctions.Name = "chkBasicCallFunctions";
			this.chkBasicCallFunctions.UseVisualStyleBackColor = true;
			//
			//chkForwarding
			//
			resources.ApplyResources(this.chkForwarding, "chkForwarding");
			this.chkForwarding.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "IncludeForwardInMenu", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkForwarding.Name = "chkForwarding";
			this.chkForwarding.UseVisualStyleBackColor = true;
			//
			//chkFeaturesMenu
			//
			resources.ApplyResources(this.chkFeaturesMenu, "chkFeaturesMenu");
			this.chkFeaturesMenu.BackColor = System.Drawing.SystemColors.ControlLight;
			this.chkFeaturesMenu.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "TUIFeaturesMenu", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkFeaturesMenu.Name = "chkFeaturesMenu";
			this.chkFeaturesMenu.UseVisualStyleBackColor = false;
			this.chkFeaturesMenu.CheckedChanged += new System.EventHandler(this.chkFeaturesMenu_CheckedChanged);
			//
			//cmbFeaturesMenuControls
			//
			resources.ApplyResources(this.cmbFeaturesMenuControls, "cmbFeaturesMenuControls");
			this.cmbFeaturesMenuControls.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "TUIFeaturesMenuControls", true));
			this.cmbFeaturesMenuControls.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFeaturesMenuControls.FormattingEnabled = true;
			this.cmbFeaturesMenuControls.Name = "cmbFeaturesMenuControls";
			this.cmbFeaturesMenuControls.SelectedIndexChanged += new System.EventHandler(this.cmbFeaturesMenuControls_SelectedIndexChanged);
			//
			//lblUserSetting
			//
			resources.ApplyResources(this.lblUserSetting, "lblUserSetting");
			this.lblUserSetting.Name = "lblUserSetting";
			//
			//PageDND
			//
			resources.ApplyResources(this.PageDND, "PageDND");
			this.PageDND.Controls.Add(this.PlDND);
			this.PageDND.Name = "PageDND";
			this.PageDND.Tag = "16777216";
			this.PageDND.UseVisualStyleBackColor = true;
			//
			//PlDND
			//
			this.PlDND.Controls.Add(this.tableLayoutPanel24);
			resources.ApplyResources(this.PlDND, "PlDND");
			this.PlDND.Name = "PlDND";
			//
			//tableLayoutPanel24
			//
			resources.ApplyResources(this.tableLayoutPanel24, "tableLayoutPanel24", System.Globalization.CultureInfo.InvariantCulture);
			this.tableLayoutPanel24.Controls.Add(this.DNDExceptionList, 0, 0);
			this.tableLayoutPanel24.Controls.Add(this.DoNotDisturb, 0, 3);
			this.tableLayoutPanel24.Controls.Add(this.lvDNDExceptions, 0, 2);
			this.tableLayoutPanel24.Name = "tableLayoutPanel24";
			//
			//DNDExceptionList
			//
			resources.ApplyResources(this.DNDExceptionList, "DNDExceptionList");
			this.DNDExceptionList.Name = "DNDExceptionList";
			//
			//DoNotDisturb
			//
			resources.ApplyResources(this.DoNotDisturb, "DoNotDisturb");
			this.DoNotDisturb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "DoNotDisturb", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.DoNotDisturb.Name = "DoNotDisturb";
			this.DoNotDisturb.UseVisualStyleBackColor = true;
			//
			//lvDNDExceptions
			//
			resources.ApplyResources(this.lvDNDExceptions, "lvDNDExceptions");
			this.lvDNDExceptions.EditEntryCaption = "";
			this.lvDNDExceptions.Editing = false;
			this.lvDNDExceptions.EditTabItemLabel = "label1";
			this.lvDNDExceptions.EditTabItemText = "";
			this.lvDNDExceptions.ItemArray = null;
			this.lvDNDExceptions.ListSortOrder = System.Windows.Forms.SortOrder.None;
			this.lvDNDExceptions.Name = "lvDNDExceptions";
			this.lvDNDExceptions.NewEntryCaption = "";
			//
			//PageShortCodes
			//
			resources.ApplyResources(this.PageShortCodes, "PageShortCodes");
			this.PageShortCodes.Controls.Add(this.lvShortCodes);
			this.PageShortCodes.Name = "PageShortCodes";
			this.PageShortCodes.Tag = "4096";
			this.PageShortCodes.UseVisualStyleBackColor = true;
			this.PageShortCodes.Resize += new System.EventHandler(this.PageShortCodes_Resize);
			//
			//lvShortCodes
			//
			this.lvShortCodes.ContainingParent = null;
			this.lvShortCodes.DataRecord = typeof(ManagedCfgShortCode);
			resources.ApplyResources(this.lvShortCodes, "lvShortCodes");
			this.lvShortCodes.EditEntryCaption = "Edit Shortcode";
			this.lvShortCodes.EditInDialog = false;
			this.lvShortCodes.Editing = false;
			this.lvShortCodes.ItemArray = null;
			this.lvShortCodes.ListSortOrder = System.Windows.Forms.SortOrder.Ascending;
			this.lvShortCodes.Name = "lvShortCodes";
			this.lvShortCodes.NewEntryCaption = "New Shortcode";
			this.lvShortCodes.ShortCodes = (System.Collections.ArrayList)(resources.GetObject("lvShortCodes.ShortCodes"));
			//
			//PageSourceNumbers
			//
			resources.ApplyResources(this.PageSourceNumbers, "PageSourceNumbers");
			this.PageSourceNumbers.Controls.Add(this.lvSourceNumbers);
			this.PageSourceNumbers.Name = "PageSourceNumbers";
			this.PageSourceNumbers.Tag = "65536";
			this.PageSourceNumbers.UseVisualStyleBackColor = true;
			//
			//lvSourceNumbers
			//
			resources.ApplyResources(this.lvSourceNumbers, "lvSourceNumbers");
			this.lvSourceNumbers.EditEntryCaption = "";
			this.lvSourceNumbers.Editing = false;
			this.lvSourceNumbers.EditTabItemLabel = "label1";
			this.lvSourceNumbers.EditTabItemText = "";
			this.lvSourceNumbers.ItemArray = null;
			this.lvSourceNumbers.ListSortOrder = System.Windows.Forms.SortOrder.None;
			this.lvSourceNumbers.Name = "lvSourceNumbers";
			this.lvSourceNumbers.NewEntryCaption = "";
			//
			//PageDialIn
			//
			resources.ApplyResources(this.PageDialIn, "PageDialIn");
			this.PageDialIn.Controls.Add(this.groupBox10);
			this.PageDialIn.Name = "PageDialIn";
			this.PageDialIn.Tag = "262144";
			this.PageDialIn.UseVisualStyleBackColor = true;
			//
			//groupBox10
			//
			this.groupBox10.Controls.Add(this.chkDialIn);
			this.groupBox10.Controls.Add(this.tableLayoutPanel4);
			resources.ApplyResources(this.groupBox10, "groupBox10");
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.TabStop = false;
			this.groupBox10.Tag = "";
			//
			//chkDialIn
			//
			resources.ApplyResources(this.chkDialIn, "chkDialIn");
			this.chkDialIn.BackColor = System.Drawing.SystemColors.Control;
			this.chkDialIn.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgUserBindingSource, "DialInOn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkDialIn.Name = "chkDialIn";
			this.chkDialIn.UseVisualStyleBackColor = false;
			this.chkDialIn.CheckedChanged += new System.EventHandler(this.chkDialIn_CheckedChanged);
			//
			//tableLayoutPanel4
			//
			resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4", System.Globalization.CultureInfo.InvariantCulture);
			this.tableLayoutPanel4.Controls.Add(this.DialInTimeProfile, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.DialInFirewallProfile, 0, 1);
			this.tableLayoutPanel4.Controls.Add(this.DialInTimeProfileComboBox, 1, 0);
			this.tableLayoutPanel4.Controls.Add(this.DialInFirewallComboBox, 1, 1);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			//
			//DialInTimeProfile
			//
			resources.ApplyResources(this.DialInTimeProfile, "DialInTimeProfile");
			this.DialInTimeProfile.Name = "DialInTimeProfile";
			//
			//DialInFirewallProfile
			//
			resources.ApplyResources(this.DialInFirewallProfile, "DialInFirewallProfile");
			this.DialInFirewallProfile.Name = "DialInFirewallProfile";
			//
			//DialInTimeProfileComboBox
			//
			resources.ApplyResources(this.DialInTimeProfileComboBox, "DialInTimeProfileComboBox");
			this.DialInTimeProfileComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "DialInTimeProfile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.DialInTimeProfileComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DialInTimeProfileComboBox.FormattingEnabled = true;
			this.DialInTimeProfileComboBox.Name = "DialInTimeProfileComboBox";
			this.DialInTimeProfileComboBox.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
			//
			//DialInFirewallComboBox
			//
			resources.ApplyResources(this.DialInFirewallComboBox, "DialInFirewallComboBox");
			this.DialInFirewallComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgUserBindingSource, "DialInFirewallProfile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.DialInFirewallComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DialInFirewallComboBox.FormattingEnabled = true;
		}
	}
}
