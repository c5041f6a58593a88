/*
 * Tailors the shared settings form to the selected tracker model by switching controls on or off.
 * Its only inputs are the static Program.g_devicetype and Program.g_deviceEEPtype, which it reads
 * fresh at every check, so both must hold the current model before the call. The matching model
 * branch writes Visible on labels, inputs, group boxes and status pictures, and detaches tab pages
 * by clearing their Parent. It then calls other methods of the same form for the event list and
 * grid columns. No layout state is kept apart from the controls themselves, so each call builds on
 * what earlier calls left.
 */
using System.Windows.Forms;

namespace DorriLia
{
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// Adjusts the settings form to the connected model, read from Program.g_devicetype (and
        /// Program.g_deviceEEPtype for TC68). Branches form an else-if chain, so only the first
        /// matching branch runs. A model matched by none keeps the form as designed, apart from
        /// btnOpenDescribe. Most branches only hide controls, so running this again for another
        /// model does not bring back what an earlier run hid. Only the controls a branch sets to
        /// true are restored.
        /// </summary>
        public void hideControlByDeviceType()
        {
            // Set before any branch so every model, including unlisted ones, shows this button.
            btnOpenDescribe.Visible = true;
            // Worked case: an earlier run for MVT600 detaches pagOBD and pagFault. A later run for
            // TC68CN leaves both detached, because this branch never adds a page back to its
            // TabControl.
            if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN
                || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN)
            {
                // Unlike most later branches, TC68 leaves the vehicle type selector and the fault
                // label, progress bar, count and clear button untouched, so they keep their
                // designed or earlier state.
                chkEngineCheck.Visible = false;
                chkRFIDControlOut1.Visible = false;
                chkGPRSButton.Visible = false;
                chkDorriLiaButton.Visible = false;
                chk3DWakeUp.Visible = false;
                // These eight controls make up the speedometer, transfer coefficient and input 2
                // and input 3 trigger rows. MVT800Zalrotro is the only branch that sets them back
                // to true, and the branches from TC68S onward never write them.
                lblSpeedometer.Visible = false;
                cmbSpeedometer.Visible = false;
                lblVehicleTransferCoefficient.Visible = false;
                numVehicleTransferCoefficient.Visible = false;
                lblInput2TriggerMode.Visible = false;
                cmbInput2TriggerMode.Visible = false;
                lblInput3TriggerMode.Visible = false;
                cmbInput3TriggerMode.Visible = false;
                // No branch in this method ever sets btnSwitchProtocol to true, so once any run
                // hides it, it stays hidden for the life of the form.
                btnSwitchProtocol.Visible = false;
                // Only non-EEP2ID TC68 units lose the engine-off interval row. EEP2ID units keep
                // whatever state it already had.
                if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
                {
                }
                else
                {
                    // The engine-off interval row is four controls: label, number box, unit label
                    // and disable checkbox. Hiding all four leaves no stray unit label or checkbox
                    // behind.
                    lblEngineOffInterval.Visible = false;
                    numEngineOffInterval.Visible = false;
                    lbl10Seconds2.Visible = false;
                    chkEngineOffIntervalDisable.Visible = false;
                }
                // chkBuzzerOff is hidden for TC68, while lblBuzzer is not written here, so the
                // buzzer label keeps whatever state it had.
                chkBuzzerOff.Visible = false;
                // The EEP2ID flag picks which of the two maintenance panels is shown. Exactly one
                // of gbxMainTian and pnlOBDMaintian ends up visible.
                if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
                {
                    gbxMainTian.Visible = true;
                    pnlOBDMaintian.Visible = false;
                }
                else
                {
                    gbxMainTian.Visible = false;
                    pnlOBDMaintian.Visible = true;
                }
                // TC68 keeps its OBD and fault tabs and the freeze-frame column. Only the photo
                // events and the external-power column are removed.
                hidePhotoEvent();
                hideTC68SExternalPowerColumn();
            }
            else if (Program.g_devicetype == EnumDeviceTypeForMM.MT90CH
                     || Program.g_devicetype == EnumDeviceTypeForMM.MT90EN
                     || Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH
                     || Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH
                     || Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH
                     || Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH
                     || Program.g_devicetype == EnumDeviceTypeForMM.MT90G)
            {
                // The MT90 family hides the vehicle type, fault and engine-off interval rows and
                // the buzzer label, and detaches the OBD and fault tabs. Compared with TC68, it
                // leaves chkGPRSButton, chkDorriLiaButton, chk3DWakeUp and chkBuzzerOff untouched.
                lblVehicleType.Visible = false;
                cmbVehicleType.Visible = false;
                chkEngineCheck.Visible = false;
                chkRFIDControlOut1.Visible = false;
                lblFault.Visible = false;
                proOBDFault.Visible = false;
                btnClearFault.Visible = false;
                lblFaultCount.Visible = false;
                lblSpeedometer.Visible = false;
                cmbSpeedometer.Visible = false;
                lblVehicleTransferCoefficient.Visible = false;
                numVehicleTransferCoefficient.Visible = false;
                lblInput2TriggerMode.Visible = false;
                cmbInput2TriggerMode.Visible = false;
                lblInput3TriggerMode.Visible = false;
                cmbInput3TriggerMode.Visible = false;
                btnSwitchProtocol.Visible = false;
                lblEngineOffInterval.Visible = false;
                numEngineOffInterval.Visible = false;
                lbl10Seconds2.Visible = false;
                chkEngineOffIntervalDisable.Visible = false;
                // Here lblBuzzer is hidden while chkBuzzerOff is left as it was, the reverse of
                // the TC68 branch.
                lblBuzzer.Visible = false;
                // A TabPage's Visible property does not remove its tab header, so the page is
                // detached from its TabControl instead. To show it again it must be re-added to
                // the TabControl; setting Visible will not do it.
                pagOBD.Parent = null;
                pagFault.Parent = null;
                // The picture indicators for the removed tabs are hidden together with the pages,
                // so no indicator is left without its tab.
                pctOBD.Visible = false;
                pctFault.Visible = false;
                // These helpers are shared by every branch that calls them, so a change to what
                // one of them removes affects all of those models at once.
                hidePhotoEvent();
                hideBuzzerEvent();
                hideTC68FreezeFrameColumn();
                hideTC68SExternalPowerColumn();
            }
            else if (Program.g_devicetype == EnumDeviceTypeForMM.P10)
            {
                // P10 repeats the MT90 list and adds the monitor number row, the GPRS and DorriLia
                // buttons and chkBuzzerOff, so its form is the MT90 form with fewer options.
                lblVehicleType.Visible = false;
                cmbVehicleType.Visible = false;
                chkEngineCheck.Visible = false;
                chkRFIDControlOut1.Visible = false;
                lblFault.Visible = false;
                proOBDFault.Visible = false;
                btnClearFault.Visible = false;
                lblFaultCount.Visible = false;
                lblSpeedometer.Visible = false;
                cmbSpeedometer.Visible = false;
                lblVehicleTransferCoefficient.Visible = false;
                numVehicleTransferCoefficient.Visible = false;
                lblInput2TriggerMode.Visible = false;
                cmbInput2TriggerMode.Visible = false;
                lblInput3TriggerMode.Visible = false;
                cmbInput3TriggerMode.Visible = false;
                btnSwitchProtocol.Visible = false;
                // The monitor number row is one label and two text boxes, and every branch that
                // removes it hides all three together.
                lblMonitorNumber.Visible = false;
                txtMonitorNO1.Visible = false;
                txtMonitorNO2.Visible = false;
                chkGPRSButton.Visible = false;
                chkDorriLiaButton.Visible = false;
                chkBuzzerOff.Visible = false;
                lblEngineOffInterval.Visible = false;
                numEngineOffInterval.Visible = false;
                lbl10Seconds2.Visible = false;
                chkEngineOffIntervalDisable.Visible = false;
                lblBuzzer.Visible = false;
                pagOBD.Parent = null;
                pagFault.Parent = null;
                pctOBD.Visible = false;
                pctFault.Visible = false;
                hidePhotoEvent();
                hideBuzzerEvent();
                hideTC68FreezeFrameColumn();
                hideTC68SExternalPowerColumn();
            }
            else if (Program.g_devicetype == EnumDeviceTypeForMM.T1
                     || Program.g_devicetype == EnumDeviceTypeForMM.T622)
            {
                // T1 and T622 keep chkEngineCheck, chkRFIDControlOut1, chkBuzzerOff and the
                // engine-off interval row, which the MT90 and P10 branches hide.
                lblVehicleType.Visible = false;
                cmbVehicleType.Visible = false;
                lblFault.Visible = false;
                proOBDFault.Visible = false;
                btnClearFault.Visible = false;
                lblFaultCount.Visible = false;
                chkGPRSButton.Visible = false;
                chkDorriLiaButton.Visible = false;
                chk3DWakeUp.Visible = false;
                lblSpeedometer.Visible = false;
                cmbSpeedometer.Visible = false;
                lblVehicleTransferCoefficient.Visible = false;
                numVehicleTransferCoefficient.Visible = false;
                lblInput2TriggerMode.Visible = false;
                cmbInput2TriggerMode.Visible = false;
                lblInput3TriggerMode.Visible = false;
                cmbInput3TriggerMode.Visible = false;
                btnSwitchProtocol.Visible = false;
                lblBuzzer.Visible = false;
                pagOBD.Parent = null;
                pagFault.Parent = null;
                pctOBD.Visible = false;
                pctFault.Visible = false;
                // There is no hidePhotoEvent call in this branch, so these models keep the photo
                // events that most other branches remove.
                hideBuzzerEvent();
                hideTC68FreezeFrameColumn();
                hideTC68SExternalPowerColumn();
            }
            else if (Program.g_devicetype == EnumDeviceTypeForMM.T1
                     || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID
                     || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1
                     || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2
                     || Program.g_devicetype == EnumDeviceTypeForMM.T3S
                     || Program.g_devicetype == EnumDeviceTypeForMM.T3
                     || Program.g_devicetype == EnumDeviceTypeForMM.T3B
                     || Program.g_devicetype == EnumDeviceTypeForMM.MVT380A
                     || Program.g_devicetype == EnumDeviceTypeForMM.MVT340A)
            {
                // This list is the T1/T622 list plus chkAGPSOff. Model-specific extras follow in
                // the nested checks after the common part.
                lblVehicleType.Visible = false;
                cmbVehicleType.Visible = false;
                lblFault.Visible = false;
                proOBDFault.Visible = false;
                btnClearFault.Visible = false;
                lblFaultCount.Visible = false;
                chkGPRSButton.Visible = false;
                chkDorriLiaButton.Visible = false;
                chk3DWakeUp.Visible = false;
                // chkAGPSOff is hidden for this group, but the T1/T622 and MVT600 branches leave
                // it as it was.
                chkAGPSOff.Visible = false;
                lblSpeedometer.Visible = false;
                cmbSpeedometer.Visible = false;
                lblVehicleTransferCoefficient.Visible = false;
                numVehicleTransferCoefficient.Visible = false;
                lblInput2TriggerMode.Visible = false;
                cmbInput2TriggerMode.Visible = false;
                lblInput3TriggerMode.Visible = false;
                cmbInput3TriggerMode.Visible = false;
                btnSwitchProtocol.Visible = false;
                lblBuzzer.Visible = false;
                pagOBD.Parent = null;
                pagFault.Parent = null;
                pctOBD.Visible = false;
                pctFault.Visible = false;
                // MVT380A and MVT340A share the rest of this branch but also lose the tracker
                // name, RFID output and photo events.
                if (Program.g_devicetype == EnumDeviceTypeForMM.MVT380A
                    || Program.g_devicetype == EnumDeviceTypeForMM.MVT340A)
                {
                    // The tracker name row is a label and a text box. It is also removed by the
                    // T311 and P66 branches.
                    lblTrackerName.Visible = false;
                    txtTrackerName.Visible = false;
                    chkRFIDControlOut1.Visible = false;
                    chkAGPSOff.Visible = false;
                    // Only MVT340A loses flash logging: the flash group, the log tab and its
                    // indicator.
                    if (Program.g_devicetype == EnumDeviceTypeForMM.MVT340A)
                    {
                        // gboxFlashData is written only here. Other models that lose flash
                        // controls hide lblFlash, proFlash, lblFlashCap and btnClearFlash instead.
                        gboxFlashData.Visible = false;
                        // pagLog is detached in the same way as pagOBD and pagFault, so only
                        // re-adding it to its TabControl shows it again. The T322, T322A and T322X
                        // branches detach it too.
                        pagLog.Parent = null;
                        pctDorriLia.Visible = false;
                    }
                    hidePhotoEvent();
                    hideBuzzerEvent();
                }
                // Runs for every model in this branch. The nested call above only repeats it for
                // the two MVT models.
                hideBuzzerEvent();
                hideTC68FreezeFrameColumn();
                hideTC68SExternalPowerColumn();
            }
            else if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600
                     || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A)
            {
                // MVT600 and MVT600A get exactly the T1/T622 layout: the same controls hidden, the
                // same pages detached and the same helper calls.
                lblVehicleType.Visible = false;
                cmbVehicleType.Visible = false;
                lblFault.Visible = false;
                proOBDFault.Visible = false;
                btnClearFault.Visible = false;
                lblFaultCount.Visible = false;
                chkGPRSButton.Visible = false;
                chkDorriLiaButton.Visible = false;
                chk3DWakeUp.Visible = false;
                lblSpeedometer.Visible = false;
                cmbSpeedometer.Visible = false;
                lblVehicleTransferCoefficient.Visible = false;
                numVehicleTransferCoefficient.Visible = false;
                lblInput2TriggerMode.Visible = false;
                cmbInput2TriggerMode.Visible = false;
                lblInput3TriggerMode.Visible = false;
                cmbInput3TriggerMode.Visible = false;
                btnSwitchProtocol.Visible = false;
                lblBuzzer.Visible = false;
                pagOBD.Parent = null;
                pagFault.Parent = null;
                pctOBD.Visible = false;
                pctFault.Visible = false;
                hideBuzzerEvent();
                hideTC68FreezeFrameColumn();
                hideTC68SExternalPowerColumn();
            }
            else if (Program.g_devicetype == EnumDeviceTypeForMM.MVT100)
            {
                // MVT100 takes the MVT600 list and adds chkBuzzerOff, chkAGPSOff,
                // chkRFIDControlOut1 and the monitor number row. It also removes photo events, and
                // it leaves the engine-off interval row untouched.
                lblVehicleType.Visible = false;
                cmbVehicleType.Visible = false;
                lblFault.Visible = false;
                proOBDFault.Visible = false;
                btnClearFault.Visible = false;
                lblFaultCount.Visible = false;
                chkGPRSButton.Visible = false;
                chkDorriLiaButton.Visible = false;
                chk3DWakeUp.Visible = false;
                chkBuzzerOff.Visible = false;
                chkAGPSOff.Visible = false;
                lblSpeedometer.Visible = false;
                cmbSpeedometer.Visible = false;
                lblVehicleTransferCoefficient.Visible = false;
                numVehicleTransferCoefficient.Visible = false;
                lblInput2TriggerMode.Visible = false;
                cmbInput2TriggerMode.Visible = false;
                lblInput3TriggerMode.Visible = false;
                cmbInput3TriggerMode.Visible = false;
                btnSwitchProtocol.Visible = false;
                chkRFIDControlOut1.Visible = false;
                lblMonitorNumber.Visible = false;
                txtMonitorNO1.Visible = false;
                txtMonitorNO2.Visible = false;
                lblBuzzer.Visible = false;
                pagOBD.Parent = null;
                pagFault.Parent = null;
                pctOBD.Visible = false;
                pctFault.Visible = false;
                hideBuzzerEvent();
                hidePhotoEvent();
                hideTC68FreezeFrameColumn();
                hideTC68SExternalPowerColumn();
            }
            else if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
            {
                // MVT800Zalrotro hides the usual vehicle, fault, button and AGPS controls but sets
                // the speedometer and input rows to true. Worked case: after an MVT600 run hides
                // the speedometer row, an MVT800Zalrotro run shows it again. The reverse order
                // leaves it hidden.
                lblVehicleType.Visible = false;
                cmbVehicleType.Visible = false;
                lblFault.Visible = false;
                proOBDFault.Visible = false;
                btnClearFault.Visible = false;
                lblFaultCount.Visible = false;
                chkGPRSButton.Visible = false;
                chkDorriLiaButton.Visible = false;
                chk3DWakeUp.Visible = false;
                chkRFIDControlOut1.Visible = false;
                chkAGPSOff.Visible = false;
                // These rows are set visible explicitly rather than left alone, so this model
                // shows them even if they were hidden before.
                lblSpeedometer.Visible = true;
                cmbSpeedometer.Visible = true;
                lblVehicleTransferCoefficient.Visible = true;
                numVehicleTransferCoefficient.Visible = true;
                lblInput2TriggerMode.Visible = true;
                cmbInput2TriggerMode.Visible = true;
                lblInput3TriggerMode.Visible = true;
                cmbInput3TriggerMode.Visible = true;
                lblBuzzer.Visible = false;
                pagOBD.Parent = null;
                pagFault.Parent = null;
                pctOBD.Visible = false;
                pctFault.Visible = false;
                // btnSwitchProtocol is not written in this branch, so it keeps whatever state an
                // earlier run left.
                hidePhotoEvent();
                hideBuzzerEvent();
                hideTC68FreezeFrameColumn();
                hideTC68SExternalPowerColumn();
            }
            else if (Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN
                     || Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN)
            {
                // TC68S hides the option checkboxes and the vehicle type and fault rows. Unlike
                // TC68, it detaches the OBD and fault tabs, and it leaves the speedometer,
                // transfer coefficient and input trigger rows untouched.
                chkGPRSButton.Visible = false;
                chkDorriLiaButton.Visible = false;
                chk3DWakeUp.Visible = false;
                chkRFIDControlOut1.Visible = false;
                chkEngineCheck.Visible = false;
                chkBuzzerOff.Visible = false;
                chkAGPSOff.Visible = false;
                lblVehicleType.Visible = false;
                cmbVehicleType.Visible = false;
                lblFault.Visible = false;
                proOBDFault.Visible = false;
                btnClearFault.Visible = false;
                lblFaultCount.Visible = false;
                // The buzzer label is shown while chkBuzzerOff is hidden. Unlike most branches,
                // this branch keeps the buzzer events in the grid.
                lblBuzzer.Visible = true;
                pagOBD.Parent = null;
                pagFault.Parent = null;
                pctOBD.Visible = false;
                pctFault.Visible = false;
                // The engine-off interval value stays visible here; only its disable checkbox is
                // hidden.
                chkEngineOffIntervalDisable.Visible = false;
                // Only gbxMainTian is set here. pnlOBDMaintian is never written in this branch, so
                // it keeps the state an earlier run or the designer gave it.
                gbxMainTian.Visible = true;
                // TC68S keeps the external-power column and the buzzer events that other models
                // remove.
                hideTC68FreezeFrameColumn();
                hidePhotoEvent();
            }
            else if (Program.g_devicetype == EnumDeviceTypeForMM.T311)
            {
                // T311 removes the AGPS option, the tracker name row and most option checkboxes.
                // This includes chkLEDOff, which only this branch and P66 hide.
                chkAGPSOff.Visible = false;
                lblTrackerName.Visible = false;
                txtTrackerName.Visible = false;
                chkGPRSButton.Visible = false;
                chkDorriLiaButton.Visible = false;
                chk3DWakeUp.Visible = false;
                chkRFIDControlOut1.Visible = false;
                // This is the only branch that sets chkEngineCheck to true, so the checkbox comes
                // back for T311 even if an earlier run for another model hid it.
                chkEngineCheck.Visible = true;
                chkLEDOff.Visible = false;
                chkBuzzerOff.Visible = false;
                lblVehicleType.Visible = false;
                cmbVehicleType.Visible = false;
                lblFault.Visible = false;
                proOBDFault.Visible = false;
                btnClearFault.Visible = false;
                lblFaultCount.Visible = false;
                // lblBuzzer is set visible even though chkBuzzerOff is hidden above and
                // hideBuzzerEvent runs below. The same holds for P66 and the T322 family.
                lblBuzzer.Visible = true;
                // The timezone row (label, value and unit) is hidden as a group so no stray unit
                // label stays on the form.
                lblTimezone.Visible = false;
                numGPRSTimezone.Visible = false;
                lblMinutes3.Visible = false;
                pagOBD.Parent = null;
                pagFault.Parent = null;
                pctOBD.Visible = false;
                pctFault.Visible = false;
                lblMonitorNumber.Visible = false;
                txtMonitorNO1.Visible = false;
                txtMonitorNO2.Visible = false;
                hideTC68FreezeFrameColumn();
                hidePhotoEvent();
                hideBuzzerEvent();
                hideTC68SExternalPowerColumn();
            }
            else if (Program.g_devicetype == EnumDeviceTypeForMM.P66)
            {
                // P66 hides the quick and other setting groups and the flash and protocol rows as
                // well as the usual per-model controls.
                gboxQuickSetting.Visible = false;
                gboxOtherSetting.Visible = false;
                // P66 drops the whole engine-off interval row as well as both setting groups.
                lblEngineOffInterval.Visible = false;
                numEngineOffInterval.Visible = false;
                lbl10Seconds2.Visible = false;
                chkEngineOffIntervalDisable.Visible = false;
                // The flash row is a label, a progress bar, a capacity label and a clear button,
                // and they are hidden together. Unlike the T322 family, P66 does not detach
                // pagLog.
                lblFlash.Visible = false;
                proFlash.Visible = false;
                lblFlashCap.Visible = false;
                btnClearFlash.Visible = false;
                lblProtocol.Visible = false;
                cmbProtocol.Visible = false;
                // pctDorriLia goes with the flash controls. pctGeoFence is hidden only in this
                // branch, which is why the authorize indicator is repositioned only here.
                pctDorriLia.Visible = false;
                pctGeoFence.Visible = false;
                // With the geofence indicator hidden, the authorize indicator is moved into its
                // spot to avoid a gap in the indicator row. This depends on pctGeoFence.Location
                // being read before any layout change moves it.
                pctAuthorize.Location = pctGeoFence.Location;
                chkAGPSOff.Visible = false;
                lblTrackerName.Visible = false;
                txtTrackerName.Visible = false;
                chkGPRSButton.Visible = false;
                chkDorriLiaButton.Visible = false;
                chkEngineCheck.Visible = false;
                chkRFIDControlOut1.Visible = false;
                chkLEDOff.Visible = false;
                chkBuzzerOff.Visible = false;
                lblVehicleType.Visible = false;
                cmbVehicleType.Visible = false;
                lblFault.Visible = false;
                proOBDFault.Visible = false;
                btnClearFault.Visible = false;
                lblFaultCount.Visible = false;
                lblBuzzer.Visible = true;
                pagOBD.Parent = null;
                pagFault.Parent = null;
                pctOBD.Visible = false;
                pctFault.Visible = false;
                // P66 also loses the monitor number row, like P10, MVT100, T311 and the T322
                // family.
                lblMonitorNumber.Visible = false;
                txtMonitorNO1.Visible = false;
                txtMonitorNO2.Visible = false;
                hideTC68FreezeFrameColumn();
                hidePhotoEvent();
                hideBuzzerEvent();
                hideTC68SExternalPowerColumn();
            }
            else if (Program.g_devicetype == EnumDeviceTypeForMM.T322)
            {
                // T322 hides the option checkboxes, the vehicle type, fault, flash and protocol
                // rows, the OBD, fault and log tabs, the sleep mode choice, the second server and
                // both setting groups.
                chkGPRSButton.Visible = false;
                chkDorriLiaButton.Visible = false;
                chk3DWakeUp.Visible = false;
                chkRFIDControlOut1.Visible = false;
                chkEngineCheck.Visible = false;
                lblVehicleType.Visible = false;
                cmbVehicleType.Visible = false;
                lblFault.Visible = false;
                // The flash row is removed here without touching gboxFlashData, the group that
                // only MVT340A hides.
                proFlash.Visible = false;
                btnClearFlash.Visible = false;
                lblFlash.Visible = false;
                lblFlashCap.Visible = false;
                lblProtocol.Visible = false;
                cmbProtocol.Visible = false;
                proOBDFault.Visible = false;
                btnClearFault.Visible = false;
                lblFaultCount.Visible = false;
                lblBuzzer.Visible = true;
                pagOBD.Parent = null;
                pagFault.Parent = null;
                // T322 also drops the log tab, which matches its hidden flash controls.
                pagLog.Parent = null;
                pctOBD.Visible = false;
                pctFault.Visible = false;
                pctDorriLia.Visible = false;
                // Worked case: a T322A or T322X run after a T322 run brings this row back, because
                // those branches set the four controls to true. A T322 run afterwards hides them
                // again.
                lblEngineOffInterval.Visible = false;
                numEngineOffInterval.Visible = false;
                lbl10Seconds2.Visible = false;
                chkEngineOffIntervalDisable.Visible = false;
                hideTC68FreezeFrameColumn();
                hidePhotoEvent();
                hideBuzzerEvent();
                hideTC68SExternalPowerColumn();
                // The sleep-mode radio buttons and their label are hidden together, so no sleep
                // mode can be picked on this form for this model.
                radDeepSleep.Visible = false;
                radNormalSleep.Visible = false;
                radNoSleep.Visible = false;
                lblSleepMode.Visible = false;
                // Only the second server address and port are hidden. The first IP/domain and port
                // stay editable.
                txtIPDomain2.Visible = false;
                lblIPDomain2.Visible = false;
                lblPort2.Visible = false;
                numPort2.Visible = false;
                lblMonitorNumber.Visible = false;
                txtMonitorNO1.Visible = false;
                txtMonitorNO2.Visible = false;
                // Both setting groups go, as in P66, so the quick and other settings are
                // unavailable for this model.
                gboxQuickSetting.Visible = false;
                gboxOtherSetting.Visible = false;
            }
            else if (Program.g_devicetype == EnumDeviceTypeForMM.T322A)
            {
                // T322A repeats the T322 list apart from the engine-off interval row. The sleep,
                // second server, monitor and group controls follow the flash and tab removals.
                chkGPRSButton.Visible = false;
                chkDorriLiaButton.Visible = false;
                chk3DWakeUp.Visible = false;
                chkRFIDControlOut1.Visible = false;
                chkEngineCheck.Visible = false;
                lblVehicleType.Visible = false;
                cmbVehicleType.Visible = false;
                lblFault.Visible = false;
                proFlash.Visible = false;
                btnClearFlash.Visible = false;
                lblFlash.Visible = false;
                lblFlashCap.Visible = false;
                lblProtocol.Visible = false;
                cmbProtocol.Visible = false;
                // T322A keeps the engine-off interval that T322 hides. Otherwise the layout
                // matches T322.
                lblEngineOffInterval.Visible = true;
                numEngineOffInterval.Visible = true;
                lbl10Seconds2.Visible = true;
                chkEngineOffIntervalDisable.Visible = true;
                proOBDFault.Visible = false;
                btnClearFault.Visible = false;
                lblFaultCount.Visible = false;
                lblBuzzer.Visible = true;
                pagOBD.Parent = null;
                pagFault.Parent = null;
                pagLog.Parent = null;
                pctOBD.Visible = false;
                pctFault.Visible = false;
                pctDorriLia.Visible = false;
                hideTC68FreezeFrameColumn();
                hidePhotoEvent();
                hideBuzzerEvent();
                hideTC68SExternalPowerColumn();
                // The three sleep radio buttons and their label are hidden together, so no
                // leftover radio button can still be selected on its own.
                radDeepSleep.Visible = false;
                radNormalSleep.Visible = false;
                radNoSleep.Visible = false;
                lblSleepMode.Visible = false;
                // The second server row is a text box, its label, a port label and a port number
                // box, and all four are hidden together.
                txtIPDomain2.Visible = false;
                lblIPDomain2.Visible = false;
                lblPort2.Visible = false;
                numPort2.Visible = false;
                lblMonitorNumber.Visible = false;
                txtMonitorNO1.Visible = false;
                txtMonitorNO2.Visible = false;
                gboxQuickSetting.Visible = false;
                gboxOtherSetting.Visible = false;
            }
            else if (Program.g_devicetype == EnumDeviceTypeForMM.T322X
                     || Program.g_devicetype == EnumDeviceTypeForMM.ZD_VT1)
            {
                // T322X and ZD_VT1 use exactly the T322A list, including setting the engine-off
                // row to true. The only extra step is the ZD_VT1 check at the end.
                chkGPRSButton.Visible = false;
                chkDorriLiaButton.Visible = false;
                chk3DWakeUp.Visible = false;
                chkRFIDControlOut1.Visible = false;
                chkEngineCheck.Visible = false;
                lblVehicleType.Visible = false;
                cmbVehicleType.Visible = false;
                lblFault.Visible = false;
                proFlash.Visible = false;
                btnClearFlash.Visible = false;
                lblFlash.Visible = false;
                lblFlashCap.Visible = false;
                lblProtocol.Visible = false;
                cmbProtocol.Visible = false;
                lblEngineOffInterval.Visible = true;
                numEngineOffInterval.Visible = true;
                lbl10Seconds2.Visible = true;
                chkEngineOffIntervalDisable.Visible = true;
                proOBDFault.Visible = false;
                btnClearFault.Visible = false;
                lblFaultCount.Visible = false;
                lblBuzzer.Visible = true;
                pagOBD.Parent = null;
                pagFault.Parent = null;
                pagLog.Parent = null;
                pctOBD.Visible = false;
                pctFault.Visible = false;
                pctDorriLia.Visible = false;
                hideTC68FreezeFrameColumn();
                hidePhotoEvent();
                hideBuzzerEvent();
                hideTC68SExternalPowerColumn();
                radDeepSleep.Visible = false;
                radNormalSleep.Visible = false;
                radNoSleep.Visible = false;
                lblSleepMode.Visible = false;
                txtIPDomain2.Visible = false;
                lblIPDomain2.Visible = false;
                lblPort2.Visible = false;
                numPort2.Visible = false;
                lblMonitorNumber.Visible = false;
                txtMonitorNO1.Visible = false;
                txtMonitorNO2.Visible = false;
                gboxQuickSetting.Visible = false;
                gboxOtherSetting.Visible = false;
                // ZD_VT1 shares the T322X layout and additionally hides the protocol switch
                // button.
                if (Program.g_devicetype == EnumDeviceTypeForMM.ZD_VT1)
                {
                    btnSwitchProtocol.Visible = false;
                }
            }
            else if (Program.g_devicetype == EnumDeviceTypeForMM.T355 
                || Program.g_devicetype == EnumDeviceTypeForMM.T355G)
            {
                // T355 only hides the UDP choice and the protocol selector. Every other control
                // keeps its designed state.
                radUDP.Visible = false;
                // T355 detaches no pages and sets nothing to true, so after a run for another
                // model it keeps every control that model's branch hid.
                lblProtocol.Visible = false;
                cmbProtocol.Visible = false;
            }
        }

    }
}
