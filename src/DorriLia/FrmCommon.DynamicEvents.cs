/*
 * Builds one configuration row on the form for each event id the device reports, choosing the
 * label, the set of control fields and the tooltip by a switch on the id and by the global device
 * type in Program.g_devicetype. Calls from other threads are first moved onto the UI thread, and
 * only then is the row built. The add-row builders receive the form's control fields by ref, so
 * each case works in a fixed order: build the row, then set the text limit on the control it
 * assigned, then load any stored threshold from the form's m_ fields into the new spinner. Some
 * event ids share one control set, and several ids are known to the enum but build nothing.
 */
using System;
using System.Windows.Forms;
using DorriLia.Resources;
using DorriLia.SerialPort;

namespace DorriLia
{
    public partial class FrmCommon : Form
    {
        #region 动态添加事件（GPRS协议）
        /// <summary>
        /// Builds the configuration row for one event type the device reports as supported. eep2id
        /// is the event's offset, authEventStatus carries the per-event flags, and maxLength caps
        /// the message text box. It can be called from any thread; values that are not EnumOffset
        /// members are ignored without error.
        /// </summary>
        public void dynamicAddEvent(ushort eep2id, AuthEventStatus authEventStatus, int maxLength)
        {
            // Controls may only be touched on the thread that created the form. A call from
            // another thread is marshalled back through Invoke, which blocks until the UI thread
            // has finished, so the caller sees the row built when the call returns.
            if (this.InvokeRequired)
            {
                // The delegate wraps this same method, so DeleDymanicAddEvent must keep the
                // (ushort, AuthEventStatus, int) signature. Invoke takes its arguments as an
                // object array, so a mismatch would only fail at run time, not at compile time.
                DeleDymanicAddEvent del = new DeleDymanicAddEvent(dynamicAddEvent);
                // The same three arguments are passed again, so the re-entered call takes the else
                // branch and does the real work on the UI thread.
                Invoke(del, eep2id, authEventStatus, maxLength);
            }
            else
            {
                
                // Casting an undefined ushort to EnumOffset would not throw; it would just match
                // no case. This check makes that outcome explicit and keeps unknown ids from
                // reaching the switch.
                if (Enum.IsDefined(typeof(EnumOffset), (int)eep2id))
                {
                    // Each case picks the label, the group of controls and the tooltip for one
                    // event. Cases that only break create no row, so the device can report those
                    // ids and nothing is shown for them.
                    switch ((EnumOffset)eep2id)
                    {
                        // Every id that reaches this switch names an EnumOffset member, because of
                        // the IsDefined check. The switch has no default case, so a defined member
                        // that is not listed here also builds nothing and raises no error.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN1_H://318,1
                            // Input 1 is the SOS input. Unlike the other input rows, this case
                            // sets no MaxLength afterwards, so _txtSOSAlarm keeps whatever limit
                            // addEventToPanel or the designer gives it.
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.SOSButton_Pressed_Input1_Active,
                                ref _chkSOSAlarm, ref _txtSOSAlarm, ref _chkGPRSSOSAlarm, ref _chkPhotoSOSAlarm, ref _chkBuzzerSOSAlarm, ref _chkSOSAlarmCall, Tip.SOSinput1Active);
                            break;
                        // The device-type test reads Program.g_devicetype at the moment the row is
                        // built, so that value must already be set before events are added.
                        // Nothing in this method relabels a row afterwards.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN2_H://318,2
                            // For MVT800Zalrotro only the label differs; the same controls and
                            // tooltip are used on both branches, so values read back from either
                            // row go into the same fields.
                            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
                            {
                                // This is the 800 label variant. All the arguments after the label
                                // match the else branch, so a change to the controls or the
                                // tooltip has to be made in both calls.
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ButtonB_Pressed_Input2_ActiveFor800,
                                 ref _chkInput2Active, ref _txtInput2Active, ref _chkGPRSInput2Active, ref _chkPhotoInput2Active, ref _chkBuzzerInput2Active, ref _chkInput2ActiveCall, Tip.Buttoninput2Active);
                            }
                            else
                            {
                                // This default label covers every model other than MVT800Zalrotro.
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ButtonB_Pressed_Input2_Active,
                                    ref _chkInput2Active, ref _txtInput2Active, ref _chkGPRSInput2Active, ref _chkPhotoInput2Active, ref _chkBuzzerInput2Active, ref _chkInput2ActiveCall, Tip.Buttoninput2Active);
                            }
                            // The ref arguments let addEventToPanel assign the text box. It is
                            // checked for null because the limit can only be set once the control
                            // exists.
                            if (_txtInput2Active != null) _txtInput2Active.MaxLength = maxLength;
                            // The MaxLength of TextBox throws ArgumentOutOfRangeException for a
                            // negative value, so every limit assignment in this switch needs
                            // maxLength to be zero or more.
                            break;
                        // Input 3 follows the same label split as input 2. Its row uses its own
                        // _Input3Active controls and tooltip.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN3_H://318,3
                            // Same pattern as input 2: MVT800Zalrotro gets its own label, and
                            // every other model shares the default one.
                            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
                            {
                                // The 800 variant of the input 3 label. The trailing arguments are
                                // the same as in the default call below.
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ButtonC_Pressed_Input3_ActiveFor800,
                                   ref _chkInput3Active, ref _txtInput3Active, ref _chkGPRSInput3Active, ref _chkPhotoInput3Active, ref _chkBuzzerInput3Active, ref _chkInput3ActiveCall, Tip.Buttoninput3Active);
                            }
                            else
                            {
                                // This default label for input 3 is used by every model except
                                // MVT800Zalrotro.
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ButtonC_Pressed_Input3_Active,
                                   ref _chkInput3Active, ref _txtInput3Active, ref _chkGPRSInput3Active, ref _chkPhotoInput3Active, ref _chkBuzzerInput3Active, ref _chkInput3ActiveCall, Tip.Buttoninput3Active);
                            }
                            // The length limit comes from the device report, so it is applied
                            // after the row exists rather than fixed in the designer.
                            if (_txtInput3Active != null) _txtInput3Active.MaxLength = maxLength;
                            break;
                        // Input 4 has a single label for all models, so no device-type test is
                        // needed here.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN4_H://318,4
                            // Inputs 4 and 5 have no model-specific labels.
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Input4_Active,
                                   ref _chkInput4Active, ref _txtInput4Active, ref _chkGPRSInput4Active, ref _chkPhotoInput4Active, ref _chkBuzzerInput4Active, ref _chkInput4ActiveCall, Tip.Buttoninput4Active);
                            // The limit goes on whatever text box addEventToPanel left in
                            // _txtInput4Active. If that field is still null, the limit is skipped
                            // without error.
                            if (_txtInput4Active != null) _txtInput4Active.MaxLength = maxLength;
                            break;
                        // Input 5 mirrors input 4: one label, its own controls, and the reported
                        // maxLength applied afterwards.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN5_H://318,5
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Input5_Active,
                                   ref _chkInput5Active, ref _txtInput5Active, ref _chkGPRSInput5Active, ref _chkPhotoInput5Active, ref _chkBuzzerInput5Active, ref _chkInput5ActiveCall, Tip.Buttoninput5Active);
                            if (_txtInput5Active != null) _txtInput5Active.MaxLength = maxLength;
                            break;
                        // The _L ids are the release/inactive counterparts of the _H ids above.
                        // They use separate controls, so the active and inactive settings of one
                        // input are edited independently.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN1_L://319,1
                            // Input 1 inactive uses the release label and the
                            // Tip.SOSinput1inactive tooltip. Unlike the SOS active row, it applies
                            // maxLength afterwards.
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.SOSButton_Released_Input1_InActive,
                                   ref _chkInput1Inactive, ref _txtInput1Inactive, ref _chkGPRSInput1Inactive, ref _chkPhotoInput1Inactive, ref _chkBuzzerInput1Inactive, ref _chkInput1InactiveCall, Tip.SOSinput1inactive);
                            if (_txtInput1Inactive != null) _txtInput1Inactive.MaxLength = maxLength;
                            break;
                        // Input 2 inactive gets the same MVT800Zalrotro split as input 2 active,
                        // but it fills the separate _Input2Inactive fields.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN2_L://319,2
                            // The MVT800Zalrotro label override also applies to the inactive state
                            // of input 2.
                            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
                            {
                                // This is the 800 release label. The controls and the
                                // Tip.SOSinput2inactive tooltip match the default branch.
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ButtonB_Released_Input2_InActiveFor800,
                                  ref _chkInput2Inactive, ref _txtInput2Inactive, ref _chkGPRSInput2Inactive, ref _chkPhotoInput2Inactive, ref _chkBuzzerInput2Inactive, ref _chkInput2InactiveCall, Tip.SOSinput2inactive);
                            }
                            else 
                            {
                                // This default release label covers all other models.
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ButtonB_Released_Input2_InActive,
                                  ref _chkInput2Inactive, ref _txtInput2Inactive, ref _chkGPRSInput2Inactive, ref _chkPhotoInput2Inactive, ref _chkBuzzerInput2Inactive, ref _chkInput2InactiveCall, Tip.SOSinput2inactive);
                            }
                            // The limit is applied once, after whichever branch ran, because both
                            // branches assign the same _txtInput2Inactive field.
                            if (_txtInput2Inactive != null) _txtInput2Inactive.MaxLength = maxLength;
                            break;
                        // Input 3 inactive has the same two-way label choice as input 2 inactive.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN3_L://319,3
                            // The MVT800Zalrotro label override also applies to the inactive state
                            // of input 3.
                            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
                            {
                                // This is the 800 release label for input 3.
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ButtonC_Released_Input3_InActiveFor800,
                                  ref _chkInput3Inactive, ref _txtInput3Inactive, ref _chkGPRSInput3Inactive, ref _chkPhotoInput3Inactive, ref _chkBuzzerInput3Inactive, ref _chkInput3InactiveCall, Tip.SOSinput3inactive);
                            }
                            else
                            {
                                // This default release label for input 3 covers all other models.
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ButtonC_Released_Input3_InActive,
                                  ref _chkInput3Inactive, ref _txtInput3Inactive, ref _chkGPRSInput3Inactive, ref _chkPhotoInput3Inactive, ref _chkBuzzerInput3Inactive, ref _chkInput3InactiveCall, Tip.SOSinput3inactive);
                            }
                            if (_txtInput3Inactive != null) _txtInput3Inactive.MaxLength = maxLength;
                            break;
                        // Input 4 inactive has no model-specific label and uses the
                        // Tip.SOSinput4inactive tooltip.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN4_L://319,4
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Input4_InActive,
                                  ref _chkInput4Inactive, ref _txtInput4Inactive, ref _chkGPRSInput4Inactive, ref _chkPhotoInput4Inactive, ref _chkBuzzerInput4Inactive, ref _chkInput4InactiveCall, Tip.SOSinput4inactive);
                            if (_txtInput4Inactive != null) _txtInput4Inactive.MaxLength = maxLength;
                            break;
                        // Input 5 inactive completes the set of five release rows, each of which
                        // applies the reported maxLength.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN5_L://319,5
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Input5_InActive,
                                  ref _chkInput5Inactive, ref _txtInput5Inactive, ref _chkGPRSInput5Inactive, ref _chkPhotoInput5Inactive, ref _chkBuzzerInput5Inactive, ref _chkInput5InactiveCall, Tip.SOSinput5inactive);
                            if (_txtInput5Inactive != null) _txtInput5Inactive.MaxLength = maxLength;
                            break;
                        // _chkBuzzerLowBattery is passed in both the photo and the buzzer slot, so
                        // this row has no separate photo checkbox; whatever addEventToPanel
                        // assigns to the first slot is overwritten by the second.
                        case EnumOffset.EEP2_SYSTEM_EVENT_LOW_BATT://322
                            // The low battery row passes its buzzer checkbox twice, and it has no
                            // threshold spinner.
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.LowBattery,
                                  ref _chkLowBattery, ref _txtLowBattery, ref _chkGPRSLowBattery, ref _chkBuzzerLowBattery, ref _chkBuzzerLowBattery, ref _chkLowBatteryCall, Tip.LowBattery);
                            if (_txtLowBattery != null) _txtLowBattery.MaxLength = maxLength;
                            break;
                        // Low external power carries a voltage threshold. The device list below
                        // decides both the spinner maximum and whether the user may edit it.
                        case EnumOffset.EEP2_SYSTEM_EVENT_LOW_EXT_POWER: //324
                            // Models are matched with a chain of equality tests against
                            // g_devicetype. A model not in this list falls to the 36 V branch with
                            // a locked spinner, so a new model that supports the wider range must
                            // be added here.
                            if (Program.g_devicetype == EnumDeviceTypeForMM.T311 ||
                                Program.g_devicetype == EnumDeviceTypeForMM.P66 ||
                                Program.g_devicetype == EnumDeviceTypeForMM.T322 ||
                                Program.g_devicetype == EnumDeviceTypeForMM.T3 ||
                                Program.g_devicetype == EnumDeviceTypeForMM.T333 ||
                                Program.g_devicetype == EnumDeviceTypeForMM.MVT600A ||
                                Program.g_devicetype == EnumDeviceTypeForMM.MVT380A ||
                                Program.g_devicetype == EnumDeviceTypeForMM.T1A ||
                                Program.g_devicetype == EnumDeviceTypeForMM.MVT100 ||
                                Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro ||
                                Program.g_devicetype == EnumDeviceTypeForMM.T1B ||
                                Program.g_devicetype == EnumDeviceTypeForMM.MVT340A ||
                                Program.g_devicetype == EnumDeviceTypeForMM.T622 ||
                                Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN ||
                                Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN)//支持电源电压
                            {
                                // Models in the list get a maximum of 90 V and an editable
                                // spinner. As with low battery, the buzzer checkbox also fills the
                                // photo slot.
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.LowExternalPower,
                                    ref _chkLowExtPower, ref _txtLowExtPower, ref _chkGPRSLowExtPower, ref _chkBuzzerLowExtPower, ref _chkBuzzerLowExtPower, true, ref _numLowExtPower, ref _chkLowExtPowerCall,
                                    90, "V");//低压报警设置							
                                // Enabled is set after the call because the call is what assigns
                                // _numLowExtPower through ref. This line assumes the spinner is
                                // never null after addEventToPanel with the threshold flag set to
                                // true.
                                _numLowExtPower.Enabled = true;//低压报警设置
                            }
                            else
                            {
                                // Other models get a maximum of 36 V, and the spinner is shown but
                                // disabled, so the threshold can be seen but not changed.
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.LowExternalPower,
                                       ref _chkLowExtPower, ref _txtLowExtPower, ref _chkGPRSLowExtPower, ref _chkBuzzerLowExtPower, ref _chkBuzzerLowExtPower, true, ref _numLowExtPower, ref _chkLowExtPowerCall,
                                       36, "V");//低压报警设置		
                                // Disabling the spinner only blocks user edits. Code can still
                                // assign Value, as the SMS header branch below does.
                                _numLowExtPower.Enabled = false;//低压报警设置		
                            }
                            // The message limit is applied the same way for both voltage ranges,
                            // after either branch has built the row.
                            if (_txtLowExtPower != null)
                            {
                                _txtLowExtPower.MaxLength = maxLength;
                            }
                            // When the SMS header flag is set, the spinner switches to one decimal
                            // place with a minimum of 0. For example, a stored m_fltLowExtPower of
                            // 11.5 then shows as 11.5 rather than being rounded. Assigning Value
                            // outside Minimum..Maximum (0..90 or 0..36) throws
                            // ArgumentOutOfRangeException from NumericUpDown, so the stored value
                            // must be in range.
                            if (authEventStatus.isShowSMSHeader) 
                            {
                                // This block runs only when isShowSMSHeader is true. Otherwise
                                // m_fltLowExtPower is never loaded here, and the spinner keeps
                                // whatever addEventToPanel gave it.
                                _numLowExtPower.Minimum = 0;
                                // DecimalPlaces changes only how the value is shown and typed.
                                // Increment is not touched in this method.
                                _numLowExtPower.DecimalPlaces = 1;
                                // The float is cast to decimal for NumericUpDown. This runs after
                                // Minimum and DecimalPlaces are set, so the value is checked
                                // against the new range and the display uses the new precision.
                                _numLowExtPower.Value = (decimal)m_fltLowExtPower;
                            }
                            break;
                        // This is the first threshold row. The threshold overload takes true and
                        // the spinner by ref, then the call checkbox, a maximum and a unit string.
                        // No tooltip is passed to it.
                        case EnumOffset.EEP2_SYSTEM_EVENT_OVER_SPEED://326
                            // The overload with true and a NumericUpDown adds a threshold spinner.
                            // Here the maximum is 255 in km/h, which matches a byte-sized speed.
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.OverSpeed,//超速报警设置
                                 ref _chkSpeeding, ref _txtSpeeding, ref _chkGPRSSpeeding, ref _chkPhotoSpeeding, ref _chkBuzzerSpeeding, true, ref _numMaxSpeed, ref _chkSpeedingCall,
                                 255, WinFormResource.KMH);//KM/H
                            // The limit is set before the spinner value is loaded. The two steps
                            // touch different controls, so either order works, as long as both
                            // come after the builder call.
                            if (_txtSpeeding != null) _txtSpeeding.MaxLength = maxLength;
                            // The stored speed is loaded only after the spinner exists. A value
                            // above 255 would throw when assigned.
                            if (_numMaxSpeed != null)
                            {
                                // The stored speed converts implicitly to decimal. If the spinner
                                // field is null, the stored value is simply not shown, and no
                                // error is raised.
                                _numMaxSpeed.Value = m_shtMaxSpeed;
                            }
                            break;
                        // Entering and leaving a geofence are separate rows with their own
                        // controls and tooltips, so each direction is set up independently.
                        case EnumOffset.EEP2_SYSTEM_EVENT_ENTER_GEO://332
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.EnterGeofence,
                                 ref _chkEnterGeoFence, ref _txtEnterGeoFence, ref _chkGPRSEnterGeoFence, ref _chkPhotoEnterGeoFence, ref _chkBuzzerEnterGeoFence, ref _chkEnterGeoFenceCall, Tip.EnterGeofence);
                            if (_txtEnterGeoFence != null) _txtEnterGeoFence.MaxLength = maxLength;
                            break;
                        // This is the exit half of the geofence pair. Its settings are read from
                        // the _ExitGeoFence fields, not from the _EnterGeoFence ones.
                        case EnumOffset.EEP2_SYSTEM_EVENT_EXIT_GEO://333
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.ExitGeofence,
                                ref _chkExitGeoFence, ref _txtExitGeoFence, ref _chkGPRSExitGeoFence, ref _chkPhotoExitGeoFence, ref _chkBuzzerExitGeoFence, ref _chkExitGeoFenceCall, Tip.ExitGeofence);
                            if (_txtExitGeoFence != null) _txtExitGeoFence.MaxLength = maxLength;
                            break;
                        // The TC68 family reuses the external power on/off ids under
                        // install/uninstall labels. The controls are the same as for other models.
                        case EnumOffset.EEP2_SYSTEM_EVENT_POWER_ON_EXT: //340
                            // TC68SCN and TC68SEN also appear in the low external power list
                            // above, so those two models get both the 90 V range and the install
                            // labels.
                            if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN || 
                                Program.g_devicetype == EnumDeviceTypeForMM.TC68EN ||
                                Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN ||
                                Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN)
                            {
                                // Only the label changes, to DeviceInstall. The tooltip stays
                                // Tip.ExternalPowerOn on both branches.
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.DeviceInstall,
                                ref _chkExtPowerOn, ref _txtExtPowerOn, ref _chkGPRSExtPowerOn, ref _chkPhotoExtPowerOn, ref _chkBuzzerExtPowerOn, ref _chkExtPowerOnCall, Tip.ExternalPowerOn);
                            }
                            else 
                            {
                                // Every model outside the four TC68 entries sees the plain
                                // external power on label.
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ExternalPowerOn,
                                    ref _chkExtPowerOn, ref _txtExtPowerOn, ref _chkGPRSExtPowerOn, ref _chkPhotoExtPowerOn, ref _chkBuzzerExtPowerOn, ref _chkExtPowerOnCall, Tip.ExternalPowerOn);
                            }
                            // The limit is applied after either label branch, because both
                            // branches assign _txtExtPowerOn.
                            if (_txtExtPowerOn != null) _txtExtPowerOn.MaxLength = maxLength;
                            break;
                        // This case is the counterpart of 340 with the same TC68 label swap. Note
                        // that it appears after 340 even though its number is lower; case order
                        // has no effect in a switch.
                        case EnumOffset.EEP2_SYSTEM_EVENT_POWER_OFF_EXT://338
                            // This repeats the four-model test from case 340 instead of sharing
                            // it, so both lists must change together when a TC68 model is added.
                            if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN ||
                                Program.g_devicetype == EnumDeviceTypeForMM.TC68EN ||
                                Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN ||
                                Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN)
                            {
                                // This is the uninstall label, paired with Tip.ExternalPowerOff.
                                // The controls are the same ones the other label uses.
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.DeviceUnInstall,
                           ref _chkExtPowerOff, ref _txtExtPowerOff, ref _chkGPRSExtPowerOff, ref _chkPhotoExtPowerOff, ref _chkBuzzerExtPowerOff, ref _chkExtPowerOffCall, Tip.ExternalPowerOff);
                            }
                            else 
                            {
                                // Every model outside the TC68 list sees the plain external power
                                // off label.
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ExternalPowerOff,
                                      ref _chkExtPowerOff, ref _txtExtPowerOff, ref _chkGPRSExtPowerOff, ref _chkPhotoExtPowerOff, ref _chkBuzzerExtPowerOff, ref _chkExtPowerOffCall, Tip.ExternalPowerOff);
                            }
                            if (_txtExtPowerOff != null) _txtExtPowerOff.MaxLength = maxLength;
                            break;
                        // A lost fix maps to the label for entering a GPS blind area, and a
                        // regained fix (351) maps to the label for leaving it. Together they form
                        // two separate rows.
                        case EnumOffset.EEP2_SYSTEM_EVENT_GPS_NO_FIX://350
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.EnterGPSBlindAlarm,
                                   ref _chkEnterGPSBlind, ref _txtEnterGPSBlind, ref _chkGPRSEnterGPSBlind, ref _chkPhotoEnterGPSBlind, ref _chkBuzzerEnterGPSBlind, ref _chkEnterGPSBlindCall, Tip.EnterGPSBlindAlarm);
                            if (_txtEnterGPSBlind != null) _txtEnterGPSBlind.MaxLength = maxLength;
                            break;
                        // This is the exit half of the GPS blind pair, with its own _ExitGPSBlind
                        // controls.
                        case EnumOffset.EEP2_SYSTEM_EVENT_GPS_FIX://351
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.ExitGPSBlindAlarm,
                                   ref _chkExitGPSBlind, ref _txtExitGPSBlind, ref _chkGPRSExitGPSBlind, ref _chkPhotoExitGPSBlind, ref _chkBuzzerExitGPSBlind, ref _chkExitGPSBlindCall, Tip.ExitGPSBlindAlarm);
                            if (_txtExitGPSBlind != null) _txtExitGPSBlind.MaxLength = maxLength;
                            break;
                        // Entering and leaving sleep are separate rows, each with its own text
                        // limit.
                        case EnumOffset.EEP2_SYSTEM_EVENT_ENTER_SLEEP://352
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.EnterSleep,
                                   ref _chkEnterSleep, ref _txtEnterSleep, ref _chkGPRSEnterSleep, ref _chkPhotoEnterSleep, ref _chkBuzzerEnterSleep, ref _chkEnterSleepCall, Tip.EnterSleep);
                            if (_txtEnterSleep != null) _txtEnterSleep.MaxLength = maxLength;
                            break;
                        // This is the exit half of the sleep pair.
                        case EnumOffset.EEP2_SYSTEM_EVENT_EXIT_SLEEP://353
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.ExitSleep,
                                   ref _chkExitSleep, ref _txtExitSleep, ref _chkGPRSExitSleep, ref _chkPhotoExitSleep, ref _chkBuzzerExitSleep, ref _chkExitSleepCall, Tip.ExitSleep);
                            if (_txtExitSleep != null) _txtExitSleep.MaxLength = maxLength;
                            break;
                        // The antenna cut row is a plain full row, with photo and buzzer options
                        // and no threshold.
                        case EnumOffset.EEP2_SYSTEM_EVENT_ANTENNA_CUT://354
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.GPSAntennaCut,
                                   ref _chkGPSAntennaCut, ref _txtGPSAntennaCut, ref _chkGPRSGPSAntennaCut, ref _chkPhotoGPSAntennaCut, ref _chkBuzzerGPSAntennaCut, ref _chkGPSAntennaCutCall, Tip.GPSAntennaCut);
                            if (_txtGPSAntennaCut != null) _txtGPSAntennaCut.MaxLength = maxLength;
                            break;
                        // The reboot row takes the Tip.Turn_On_Alarm tooltip rather than one named
                        // after reboot.
                        case EnumOffset.EEP2_SYSTEM_EVENT_REBOOT://355
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.DeviceReboot,
                                  ref _chkReboot, ref _txtReboot, ref _chkGPRSReboot, ref _chkPhotoReboot, ref _chkBuzzerReboot, ref _chkRebootCall, Tip.Turn_On_Alarm);
                            if (_txtReboot != null) _txtReboot.MaxLength = maxLength;
                            break;
                        // Cases that only break are ids the enum knows but for which this form
                        // builds no row.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IMPACT://358

                            // No row is built for this id. Any value in maxLength or
                            // authEventStatus is ignored for it.
                            break;
                        // This is a threshold row whose maximum of 65535 fits the ushort interval
                        // loaded below. Like every threshold call, it passes a unit string where
                        // other rows pass a tooltip.
                        case EnumOffset.EEP2_SYSTEM_EVENT_HEARTBEAT_REPORT://361
                            // Heartbeat interval in minutes, with a spinner maximum of 65535 to
                            // fit a ushort. The ?? "" supplies an empty unit text if the resource
                            // string is missing.
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.HeartbeatReport,//心跳包报告
                                 ref _chkHeartbeat, ref _txtHeartbeat, ref _chkGPRSHeartbeat, ref _chkPhotoHeartbeat, ref _chkBuzzerHeartbeat, true, ref _numHeartbeatInterval, ref _chkHeartbeatCall,
                                 65535, WinFormResource.Minutes ?? "");//分钟
                            // The message limit is applied before the interval value is loaded
                            // into the new spinner.
                            if (_txtHeartbeat != null) _txtHeartbeat.MaxLength = maxLength;
                            if (_numHeartbeatInterval != null)
                            {
                                // Loaded after the spinner is created. m_shtHeartbeatInterval must
                                // be within 0..65535 or the assignment throws.
                                _numHeartbeatInterval.Value = m_shtHeartbeatInterval;
                            }
                            break;
                        // The heading threshold uses the Degree unit string as its spinner suffix.
                        case EnumOffset.EEP2_SYSTEM_EVENT_HEADING_CHANGE://371
                            // The heading change threshold is in degrees with a maximum of 359, so
                            // a full turn of 360 cannot be entered.
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Veer_report,
                                 ref _chkHeadingChange, ref _txtHeadingChange, ref _chkGPRSHeadingChange, ref _chkPhotoHeadingChange, ref _chkBuzzerHeadingChange, true, ref _numHeadingChange, ref _chkHeadingChangeCall,
                                 359, WinFormResource.Degree);
                            // The limit comes from the device report, as it does for every
                            // text-bearing row.
                            if (_txtHeadingChange != null) _txtHeadingChange.MaxLength = maxLength;
                            if (_numHeadingChange != null)
                            {
                                // The stored angle must be 359 or less, or NumericUpDown throws
                                // when it is assigned.
                                _numHeadingChange.Value = m_shtHeadingChange;
                            }
                            break;
                        // The distance spinner uses the meter unit and shares the 65535 ceiling
                        // used for the heartbeat interval.
                        case EnumOffset.EEP2_SYSTEM_EVENT_DISTANCE_TRACK://372
                            // The distance interval is in meters, with a maximum of 65535.
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.DistanceIntervalReport,
                                 ref _chkDistance, ref _txtDistance, ref _chkGPRSDistance, ref _chkPhotoDistance, ref _chkBuzzerDistance, true, ref _numDistanceInterval, ref _chkDistanceCall,
                                 65535, WinFormResource.meter);//米
                            // The limit is set on _txtDistance before the stored distance is
                            // loaded, and both steps follow the builder call.
                            if (_txtDistance != null) _txtDistance.MaxLength = maxLength;
                            // m_intDistanceInterval is an int, but a value above 65535 would throw
                            // here because it exceeds the spinner maximum.
                            if (_numDistanceInterval != null) _numDistanceInterval.Value = m_intDistanceInterval;
                            // Leaving the case here means that the rows built later in the same
                            // run do not touch the distance spinner.
                            break;
                        // The current location row is a plain full row with no threshold.
                        case EnumOffset.EEP2_SYSTEM_EVENT_CURRENT_LOCATION: //373
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.CurrentLocationReport,
                                ref _chkCurrentLocation, ref _txtCurrentLocation, ref _chkGPRSCurrentLocation, ref _chkPhotoCurrentLocation, ref _chkBuzzerCurrentLocation, ref _chkCurrentLocationCall, Tip.CurrentLocation);
                            if (_txtCurrentLocation != null) _txtCurrentLocation.MaxLength = maxLength;
                            break;
                        // The time interval row has no spinner, unlike the distance row above, so
                        // no stored interval is loaded here.
                        case EnumOffset.EEP2_SYSTEM_EVENT_TIME_TRACK://374
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.TimeIntervalReport,
                                ref _chkTimeInterval, ref _txtTimeInterval, ref _chkGPRSTimeInterval, ref _chkPhotoTimeInterval, ref _chkBuzzerTimeInterval, ref _chkTimeIntervalCall, Tip.TimeInterval);
                            if (_txtTimeInterval != null) _txtTimeInterval.MaxLength = maxLength;
                            break;
                        // The tow row uses the Second unit string as its spinner suffix.
                        case EnumOffset.EEP2_SYSTEM_EVENT_TOW_CAR://375
                            // The tow alarm delay is in seconds, with a maximum of 255, which
                            // matches the byte field loaded below.
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.TowAlarm,
                                 ref _chkTowAlarm, ref _txtTowAlarm, ref _chkGPRSTowAlarm, ref _chkPhotoTowAlarm, ref _chkBuzzerTowAlarm, true, ref _numTowSeconds, ref _chkTowAlarmCall,
                                 255, WinFormResource.Second);//秒
                            // The limit is applied before the tow seconds are loaded into the
                            // spinner.
                            if (_txtTowAlarm != null) _txtTowAlarm.MaxLength = maxLength;
                            if (_numTowSeconds != null)
                            {
                                // The value is loaded only after the builder has set the 255
                                // maximum, so the range check is made against that limit.
                                _numTowSeconds.Value = m_bytTowSeconds;
                            }
                            break;
                        // The RFID row is a plain full row with its own _RFID controls.
                        case EnumOffset.EEP2_SYSTEM_EVENT_RFID://383
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.RFID,
                                ref _chkRFID, ref _txtRFID, ref _chkGPRSRFID, ref _chkPhotoRFID, ref _chkBuzzerRFID, ref _chkRFIDCall, Tip.RFID);
                            if (_txtRFID != null) _txtRFID.MaxLength = maxLength;
                            break;
                        // Address lookup has no row in this form.
                        case EnumOffset.EEP2_SYSTEM_EVENT_GET_ADDR://393

                            break;
                        // Picture naming has no row in this form.
                        case EnumOffset.EEP2_SYSTEM_EVENT_PIC_NAME://396

                            break;
                        // This is the device's own power-off row, with _PowerOff controls. It is
                        // separate from the external power off row at 338.
                        case EnumOffset.EEP2_SYSTEM_EVENT_POWER_OFF://398
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.PowerOff,
                                 ref _chkPowerOff, ref _txtPowerOff, ref _chkGPRSPowerOff, ref _chkPhotoPowerOff, ref _chkBuzzerPowerOff, ref _chkPowerOffCall, Tip.PowerOff);
                            if (_txtPowerOff != null) _txtPowerOff.MaxLength = maxLength;
                            break;
                        // This install row has its own _Install controls. They are separate from
                        // the _ExtPowerOn row that TC68 models label as install.
                        case EnumOffset.EEP2_SYSTEM_EVENT_INSTALL://401
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Install,
                                   ref _chkInstall, ref _txtInstall, ref _chkGPRSInstall, ref _chkPhotoInstall, ref _chkBuzzerInstall, ref _chkInstallCall, Tip.Install);
                            if (_txtInstall != null) _txtInstall.MaxLength = maxLength;
                            break;
                        // The drop-off row is a plain full row.
                        case EnumOffset.EEP2_SYSTEM_EVENT_DROP_OFF://402
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.DropOff,
                                   ref _chkDropOff, ref _txtDropOff, ref _chkGPRSDropOff, ref _chkPhotoDropOff, ref _chkBuzzerDropOff, ref _chkDropOffCall, Tip.DropOff);
                            if (_txtDropOff != null) _txtDropOff.MaxLength = maxLength;
                            break;
                        // High fuel has its own _HighFuel controls and is independent of the low
                        // fuel rows.
                        case EnumOffset.EEP2_SYSTEM_EVENT_HIGH_FUEL://403
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.FuelHigh,
                                  ref _chkHighFuel, ref _txtHighFuel, ref _chkGPRSHighFuel, ref _chkPhotoHighFuel, ref _chkBuzzerHighFuel, ref _chkHighFuelCall, Tip.HighFuel);
                            if (_txtHighFuel != null) _txtHighFuel.MaxLength = maxLength;
                            break;
                        // This full low fuel row, with photo, fills the _LowFuel fields. The
                        // FUEL_LOW case further down reaches the same fields through the TC68
                        // builder.
                        case EnumOffset.EEP2_SYSTEM_EVENT_LOW_FUEL://404
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.FuelLow,
                                ref _chkLowFuel, ref _txtLowFuel, ref _chkGPRSLowFuel, ref _chkPhotoLowFuel, ref _chkBuzzerLowFuel, ref _chkLowFuelCall, Tip.LowFuel);
                            if (_txtLowFuel != null) _txtLowFuel.MaxLength = maxLength;
                            break;
                        // The still row and the move row below are separate rows with their own
                        // controls.
                        case EnumOffset.EEP2_SYSTEM_EVENT_STILL://405
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Still,
                                ref _chkStill, ref _txtStill, ref _chkGPRSStill, ref _chkPhotoStill, ref _chkBuzzerStill, ref _chkStillCall, Tip.Still);
                            if (_txtStill != null) _txtStill.MaxLength = maxLength;
                            break;
                        // This is the move half of the still/move pair.
                        case EnumOffset.EEP2_SYSTEM_EVENT_MOVE://406
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Move,
                                  ref _chkMove, ref _txtMove, ref _chkGPRSMove, ref _chkPhotoMove, ref _chkBuzzerMove, ref _chkMoveCall, Tip.Move);
                            if (_txtMove != null) _txtMove.MaxLength = maxLength;
                            break;
                        // The fall-down row is a plain full row.
                        case EnumOffset.EEP2_SYSTEM_EVENT_FALL://407
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.FallDown,
                                 ref _chkFallDown, ref _txtFallDown, ref _chkGPRSFallDown, ref _chkPhotoFallDown, ref _chkBuzzerFallDown, ref _chkFallDownCall, Tip.FallDown);
                            if (_txtFallDown != null) _txtFallDown.MaxLength = maxLength;
                            break;
                        // The stop timeout has no row here.
                        case EnumOffset.EEP2_SYSTEM_EVENT_STOP_TIMEOUT://408

                            break;
                        // The jamming row pairs with GSM_NO_JAMMING at 493, which uses separate
                        // controls.
                        case EnumOffset.EEP2_SYSTEM_EVENT_GSM_JAMMED://412
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.GSMJamming,
                                  ref _chkGSMJamming, ref _txtGSMJamming, ref _chkGPRSGSMJamming, ref _chkPhotoGSMJamming, ref _chkBuzzerGSMJamming, ref _chkGSMJammingCall, Tip.GSMJamming);
                            if (_txtGSMJamming != null) _txtGSMJamming.MaxLength = maxLength;
                            break;
                        // Sudden deceleration, and the SPEED_DOWN case further down, both target
                        // the _SlowDownAcc controls. If both ids are reported, they share one set
                        // of controls.
                        case EnumOffset.EEP2_SYSTEM_EVENT_SUDDEN_DECELERATION://420
                            // addEventToTC68Panel takes no photo checkbox, so these rows offer
                            // only SMS text, GPRS, buzzer and call.
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.SlowDownAccelerationAlarm,
                                ref _chkSlowDownAcc, ref _txtSlowDownAcc, ref _chkGPRSSlowDownAcc, ref _chkBuzzerSlowDownAcc, ref _chkSlowDownAccCall, Tip.SlowDownAcc);
                            // The limit is set on the shared _txtSlowDownAcc, so whichever of 420
                            // or SPEED_DOWN runs last leaves this value.
                            if (_txtSlowDownAcc != null) _txtSlowDownAcc.MaxLength = maxLength;
                            break;
                        // Custom2 has no row in this form.
                        case EnumOffset.EEP2_SYSTEM_EVENT_Custom2://422

                            break;
                        // The TIED_DRIVING case further down builds rows with these same
                        // _FatigueDriving controls and _numMaxOverTime on TC68SCN and TC68SEN.
                        case EnumOffset.EEP2_SYSTEM_EVENT_DRIVER_FATIGUE://423
                            // The fatigue spinner is created, but unlike the other threshold rows,
                            // no stored value is loaded into _numMaxOverTime here.
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.FatigueDrivingAlarm,
                                ref _chkFatigueDriving, ref _txtFatigueDriving, ref _chkGPRSFatigueDriving, ref _chkPhotoFatigueDriving, ref _chkBuzzerFatigueDriving, true, ref _numMaxOverTime, ref _chkFatigueDrivingCall,
                                65535, WinFormResource.Minutes ?? "");//分钟
                            // The limit is set on the _txtFatigueDriving field, which TIED_DRIVING
                            // may also assign.
                            if (_txtFatigueDriving != null) _txtFatigueDriving.MaxLength = maxLength;
                            break;
                        // The ten-hour total driving row is a plain full row with no spinner.
                        case EnumOffset.EEP2_SYSTEM_EVENT_TOTAL_DRIVING_10H://440						
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.TotalDrive10H,
                                ref _chkTotalDrive10H, ref _txtTotalDrive10H, ref _chkGPRSTotalDrive10H, ref _chkPhotoTotalDrive10H, ref _chkBuzzerTotalDrive10H, ref _chkTotalDrive10HCall, Tip.TotalDrive10H);
                            if (_txtTotalDrive10H != null) _txtTotalDrive10H.MaxLength = maxLength;
                            break;
                        // The thirty-second speeding row has its own controls and is separate from
                        // the over speed row at 326.
                        case EnumOffset.EEP2_SYSTEM_EVENT_SPEEDING_30S://441
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.SpeedingOver30S,
                                ref _chkSpeeding30S, ref _txtSpeeding30S, ref _chkGPRSSpeeding30S, ref _chkPhotoSpeeding30S, ref _chkBuzzerSpeeding30S, ref _chkSpeeding30SCall, Tip.Speeding30S);
                            if (_txtSpeeding30S != null) _txtSpeeding30S.MaxLength = maxLength;
                            break;
                        // High temperature has no row here.
                        case EnumOffset.EEP2_SYSTEM_EVENT_HIGH_TEMPERATURE://446

                            break;
                        // Low temperature has no row here.
                        case EnumOffset.EEP2_SYSTEM_EVENT_LOW_TEMPERATURE://447

                            break;
                        // Fuel steal and fuel filling below use separate control sets.
                        case EnumOffset.EEP2_SYSTEM_EVENT_STEALING_FUEL://458
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.FuelSteal,
                                 ref _chkOilSteal, ref _txtOilSteal, ref _chkGPRSOilSteal, ref _chkPhotoOilSteal, ref _chkBuzzerOilSteal, ref _chkOilStealCall, Tip.OilSteal);
                            if (_txtOilSteal != null) _txtOilSteal.MaxLength = maxLength;
                            break;
                        // The fill row has its own _OilAdd controls even though it takes the steal
                        // tooltip.
                        case EnumOffset.EEP2_SYSTEM_EVENT_FUEL_FILLING://459
                            // The fuel filling row reuses the fuel steal tooltip.
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.FuelAdd,
                                 ref _chkOilAdd, ref _txtOilAdd, ref _chkGPRSOilAdd, ref _chkPhotoOilAdd, ref _chkBuzzerOilAdd, ref _chkOilAddCall, Tip.OilSteal);
                            if (_txtOilAdd != null) _txtOilAdd.MaxLength = maxLength;
                            break;
                        // This id builds nothing.
                        case EnumOffset.EEP2_SYSTEM_EVENT_METHANE_SUPERSCALAR://460
                            break;
                        // Arm and disarm are two independent rows.
                        case EnumOffset.EEP2_SYSTEM_EVENT_ARMED://480
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Arm,
                                   ref _chkArm, ref _txtArm, ref _chkGPRSArm, ref _chkPhotoArm, ref _chkBuzzerArm, ref _chkArmCall, Tip.Arm);
                            if (_txtArm != null) _txtArm.MaxLength = maxLength;
                            break;
                        // This is the disarm half of the pair.
                        case EnumOffset.EEP2_SYSTEM_EVENT_DISARM://481
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Disarm,
                                  ref _chkDisarm, ref _txtDisarm, ref _chkGPRSDisarm, ref _chkPhotoDisarm, ref _chkBuzzerDisarm, ref _chkDisarmCall, Tip.Disarm);
                            if (_txtDisarm != null) _txtDisarm.MaxLength = maxLength;
                            break;
                        // The theft row uses the Stealing label and the _Steal controls.
                        case EnumOffset.EEP2_SYSTEM_EVENT_CAR_THEFT_SNATCHING://488
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Stealing,
                                  ref _chkSteal, ref _txtSteal, ref _chkGPRSSteal, ref _chkPhotoSteal, ref _chkBuzzerSteal, ref _chkStealCall, Tip.Steal);
                            if (_txtSteal != null) _txtSteal.MaxLength = maxLength;
                            break;
                        // The reserved ids from 489 to 494, except 493, build nothing.
                        case EnumOffset.EEP2_SYSTEM_EVENT_RES59://OCOFF 489

                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_RES60://490

                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_RES61://491

                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_RES62://492

                            break;
                        // This is the counterpart of the jamming row at 412, with separate
                        // _GSMNOJamming controls.
                        case EnumOffset.EEP2_SYSTEM_EVENT_GSM_NO_JAMMING://493
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.GSM_NOJamming,
                                    ref _chkGSMNOJamming, ref _txtGSMNOJamming, ref _chkGPRSGSMNOJamming, ref _chkPhotoGSMNOJamming, ref _chkBuzzerGSMNOJamming, ref _chkGSMNOJammingCall, Tip.GSMNOJamming);
                            if (_txtGSMNOJamming != null) _txtGSMNOJamming.MaxLength = maxLength;
                            break;
                        // Reserved id; nothing is built for it.
                        case EnumOffset.EEP2_SYSTEM_EVENT_RES64://494

                            break;

                        #region 呼叫设置
                        // The call-setting overload takes only a checkbox pair and a tooltip, so
                        // these rows have no message text and no MaxLength is applied.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN1_CALL://560
                            // Only an enable checkbox and a call checkbox are passed, so this row
                            // has no GPRS, photo or buzzer option.
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.SOSCall,
                             ref _chkCallWhenSOS, ref _chkCallWhenSOSCall, Tip.Pressinput1SOStoCall);
                            break;
                        // The input 2 call row uses the same two-checkbox form as the SOS call.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN2_CALL://561
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Input2Call,
                                ref _chkPressInput2ToCall, ref _chkPressInput2ToCallCall, Tip.Pressinput2toCall);
                            break;
                        // This is the input 3 call row.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN3_CALL://562
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Input3Call,
                                ref _chkPressInput3ToCall, ref _chkPressInput3ToCallCall, Tip.Pressinput3toCall);
                            break;
                        // This is the input 4 call row.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN4_CALL://563
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Input4Call,
                                ref _chkPressInput4ToCall, ref _chkPressInput4ToCallCall, Tip.Pressinput4toCall);
                            break;
                        // This is the input 5 call row, which completes the call rows for inputs 1
                        // to 5.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN5_CALL://564
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Input5Call,
                                ref _chkPressInput5ToCall, ref _chkPressInput5ToCallCall, Tip.Pressinput5toCall);
                            break;

                        // The reject row pairs its checkboxes with the Tip.ReportincomingCall
                        // tooltip.
                        case EnumOffset.EEP2_SYSTEM_EVENT_REFUSE_ANSWER_RING://568
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.RejectIncomingCall,
                               ref _chkRejectIncomingCall, ref _chkRejectIncomingCallCall, Tip.ReportincomingCall);
                            break;
                        // This case still reaches break for MVT800Zalrotro, so the id is accepted
                        // for that model without building a row.
                        case EnumOffset.EEP2_SYSTEM_EVENT_RING_REP_SMS://569
                            // Calling in for a location report is skipped for MVT800Zalrotro, so
                            // that model never gets this row.
                            if (!(Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro))
                            {//主机不需要
                                // This row is built for every model except MVT800Zalrotro.
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.ReportLocationCalling,
                                    ref _chkCallForLocation, ref _chkCallForLocationCall, Tip.CallForLocation);
                            }
                            break;
                        // Auto-answer is a two-checkbox call row.
                        case EnumOffset.EEP2_SYSTEM_EVENT_AUTO_ANSWER_RING://570
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.AutoAnswerIncoming,
                                 ref _chkAutoAnswerCall, ref _chkAutoAnswerCallCall, Tip.AutoAnswerlncomingCall);
                            break;
                        // The call checkbox field is named _chkAutoLinsten_InCall, spelled
                        // differently from _chkAutoListen_In. Both names must be used exactly as
                        // declared.
                        case EnumOffset.EEP2_SYSTEM_EVENT_MONITOR_RING://571
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.Listen_In,
                               ref _chkAutoListen_In, ref _chkAutoLinsten_InCall, Tip.AutoLinsten_In);
                            break;
                        // The open-GPRS call row uses the _OpenGprs checkboxes.
                        case EnumOffset.EEP2_SYSTEM_EVENT_CALL_TOUCH_ON_GPRS://573
                            addEventToPanel(eep2id, authEventStatus, AlarmResource.OpenGPRS,
                               ref _chkOpenGprs, ref _chkOpenGprsCall, Tip.OpenGprs);
                            break;
                        #endregion
                        // This case shares its controls with case 420. Whichever of the two is
                        // handled last determines what the shared controls hold.
                        case EnumOffset.EEP2_SYSTEM_EVENT_SPEED_DOWN:
                            //急减速
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.SlowDownAccelerationAlarm,
                                    ref _chkSlowDownAcc, ref _txtSlowDownAcc, ref _chkGPRSSlowDownAcc, ref _chkBuzzerSlowDownAcc, ref _chkSlowDownAccCall, Tip.SlowDownAcc);
                            // The limit goes on the text box shared with case 420.
                            if (_txtSlowDownAcc != null) _txtSlowDownAcc.MaxLength = maxLength;
                            break;
                        // Hard acceleration uses its own _HardAcc controls through the reduced
                        // TC68 row.
                        case EnumOffset.EEP2_SYSTEM_EVENT_SPEED_UP:
                            //急加速
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.HardAccelerationAlarm,
                                    ref _chkHardAcc, ref _txtHardAcc, ref _chkGPRSHardAcc, ref _chkBuzzerHardAcc, ref _chkHardAccCall, Tip.HardAccCall);
                            if (_txtHardAcc != null) _txtHardAcc.MaxLength = maxLength;
                            break;
                        // Engine over-RPM and its recovery at EXIT_ENGINE_RPM_OVER are separate
                        // reduced rows.
                        case EnumOffset.EEP2_SYSTEM_EVENT_ENGINE_RPM_OVER:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.EngineOverMaxRPM,
                                   ref _chkEngineOverRPM, ref _txtEngineOverRPM, ref _chkGPRSEngineOverRPM, ref _chkBuzzerEngineOverRPM, ref _chkEngineOverRPMCall, Tip.EngineOverRPM);
                            if (_txtEngineOverRPM != null) _txtEngineOverRPM.MaxLength = maxLength;
                            break;
                        // This is the recovery half of the RPM pair.
                        case EnumOffset.EEP2_SYSTEM_EVENT_EXIT_ENGINE_RPM_OVER:
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.EngineOverMaxRPMBack,
                                    ref _chkEngineOverRPMBack, ref _txtEngineOverRPMBack, ref _chkGPRSEngineOverRPMBack, ref _chkBuzzerEngineOverRPMBack, ref _chkEngineOverRPMBackCall, Tip.EngineOverRPMBack);
                            if (_txtEngineOverRPMBack != null) _txtEngineOverRPMBack.MaxLength = maxLength;
                            break;
                        // The parking-with-ignition-on alarm and its recovery below use separate
                        // controls.
                        case EnumOffset.EEP2_SYSTEM_EVENT_STOP_IGNIT_NOT_OFF:
                            //停车未关火报警
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.ParkingNotTurnOffAlarm,
                                 ref _chkParkingNotTurnOff, ref _txtParkingNotTurnOff, ref _chkGPRSParkingNotTurnOff, ref _chkBuzzerParkingNotTurnOff, ref _chkParkingNotTurnOffCall, Tip.ParkingNotTurnOff);
                            if (_txtParkingNotTurnOff != null) _txtParkingNotTurnOff.MaxLength = maxLength;
                            break;
                        // This is the recovery half of the parking alarm pair.
                        case EnumOffset.EEP2_SYSTEM_EVENT_EXIT_STOP_IGNIT_NOT_OFF:
                            //停车未关火报警恢复
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.ParkingNotTurnOffAlarmBack,
                                    ref _chkParkingNotTurnOffBack, ref _txtParkingNotTurnOffBack, ref _chkGPRSParkingNotTurnOffBack, ref _chkBuzzerParkingNotTurnOffBack, ref _chkParkingNotTurnOffBackCall, Tip.ParkingNotTurnOffBack);
                            if (_txtParkingNotTurnOffBack != null) _txtParkingNotTurnOffBack.MaxLength = maxLength;
                            break;
                        // TC68SCN and TC68SEN get the full row with photo and a minutes spinner,
                        // using the same controls as case 423. Other models get the reduced TC68
                        // row with no threshold.
                        case EnumOffset.EEP2_SYSTEM_EVENT_TIED_DRIVING://疲劳驾驶报警
                            // Only TC68SCN and TC68SEN get the full builder here. Every other
                            // model takes the reduced TC68 builder.
                            if (Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN ||
                            Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN)
                            {
                                // This call is identical to case 423, so on these two models both
                                // ids build into one control set and one spinner.
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.FatigueDrivingAlarm,
                                   ref _chkFatigueDriving, ref _txtFatigueDriving, ref _chkGPRSFatigueDriving, ref _chkPhotoFatigueDriving, ref _chkBuzzerFatigueDriving, true, ref _numMaxOverTime, ref _chkFatigueDrivingCall,
                                   65535, WinFormResource.Minutes ?? "");//分钟
                            }
                            else
                            {
                                // The reduced builder passes no spinner, so _numMaxOverTime is
                                // left as it is on these models.
                                addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.FatigueDrivingAlarm,
                                    ref _chkFatigueDriving, ref _txtFatigueDriving, ref _chkGPRSFatigueDriving, ref _chkBuzzerFatigueDriving, ref _chkFatigueDrivingCall, Tip.FatigueDriving);
                                
                            }
                            // The limit is applied after either builder, because both take
                            // _txtFatigueDriving by ref.
                            if (_txtFatigueDriving != null) _txtFatigueDriving.MaxLength = maxLength;
                            break;
                        // This is the recovery counterpart of TIED_DRIVING, with the
                        // _FatigueDrivingBack controls.
                        case EnumOffset.EEP2_SYSTEM_EVENT_EXIT_TIED_DRIVING://疲劳驾驶报警解除
                            // Same split as the fatigue alarm. The spinner here is
                            // _numMaxOverTimeBack, and it is distinct from the alarm's own
                            // spinner.
                            if (Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN ||
                            Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN)
                            {
                                // This is the full row with its own minutes spinner, used only on
                                // TC68SCN and TC68SEN.
                                addEventToPanel(eep2id, authEventStatus, AlarmResource.FatigueDrivingAlarmBack,
                                    ref _chkFatigueDrivingBack, ref _txtFatigueDrivingBack, ref _chkGPRSFatigueDrivingBack, ref _chkPhotoFatigueDrivingBack, ref _chkBuzzerFatigueDrivingBack, true, ref _numMaxOverTimeBack, ref _chkFatigueDrivingBackCall,
                                                            65535, WinFormResource.Minutes ?? "");//分钟
                            }
                            else
                            {
                                // This is the reduced row for every other model, with no spinner
                                // and no photo.
                                addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.FatigueDrivingAlarmBack,
                                    ref _chkFatigueDrivingBack, ref _txtFatigueDrivingBack, ref _chkGPRSFatigueDrivingBack, ref _chkBuzzerFatigueDrivingBack, ref _chkFatigueDrivingBackCall, Tip.FatigueDrivingBack);
                            }
                            
                            // The limit is applied to _txtFatigueDrivingBack after whichever
                            // builder ran.
                            if (_txtFatigueDrivingBack != null) _txtFatigueDrivingBack.MaxLength = maxLength;
                            break;
                        // The coolant temperature row is a reduced TC68 row.
                        case EnumOffset.EEP2_SYSTEM_EVENT_ENGINE_TEMP_OVER://冷却液温度过高报警
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.CoolantTemperatureAlarm,
                                   ref _chkCoolantTemperature, ref _txtCoolantTemperature, ref _chkGPRSCoolantTemperature, ref _chkBuzzerCoolantTemperature, ref _chkCoolantTemperatureCall, Tip.CoolantTemperature);
                            if (_txtCoolantTemperature != null) _txtCoolantTemperature.MaxLength = maxLength;
                            break;
                        // The speeding-back row is a reduced row with no threshold spinner, unlike
                        // the over speed row at 326.
                        case EnumOffset.EEP2_SYSTEM_EVENT_EXIT_OVER_SPEED://超速解除报警
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.SpeedingBack,
                                   ref _chkSpeedingBack, ref _txtSpeedingBack, ref _chkGPRSSpeedingBack, ref _chkBuzzerSpeedingBack, ref _chkSpeedingBackCall, Tip.SpeedingBack);
                            if (_txtSpeedingBack != null) _txtSpeedingBack.MaxLength = maxLength;
                            break;
                        // The maintenance reminder row is a reduced row.
                        case EnumOffset.EEP2_SYSTEM_EVENT_MAINTAIN://保养提醒
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.MaintenanceReminder,
                                    ref _chkMaintenanceReminder, ref _txtMaintenanceReminder, ref _chkGPRSMaintenanceReminder, ref _chkBuzzerMaintenanceReminder, ref _chkMaintenanceReminderCall, Tip.MaintenanceReminder);
                            if (_txtMaintenanceReminder != null) _txtMaintenanceReminder.MaxLength = maxLength;
                            break;
                        // The fault code row is a reduced row with the _FaultAlarm controls.
                        case EnumOffset.EEP2_SYSTEM_EVENT_FAULT_CODE://故障码报警
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.FaultAlarm,
                                    ref _chkFaultAlarm, ref _txtFaultAlarm, ref _chkGPRSFaultAlarm, ref _chkBuzzerFaultAlarm, ref _chkFaultAlarmCall, Tip.FaultAlarm);
                            if (_txtFaultAlarm != null) _txtFaultAlarm.MaxLength = maxLength;
                            break;
                        // The status error id is shown under the ready-state label, with the
                        // _ReadyState controls.
                        case EnumOffset.EEP2_SYSTEM_EVENT_STATUS_Error://准备状态报警
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.ReadyStateAlarm,
                                    ref _chkReadyState, ref _txtReadyState, ref _chkGPRSReadyState, ref _chkBuzzerReadyState, ref _chkReadyStateCall, Tip.ReadyState);
                            if (_txtReadyState != null) _txtReadyState.MaxLength = maxLength;
                            break;
                        // The health check id uses the diagnostic label and the _Diagnostic
                        // controls.
                        case EnumOffset.EEP2_SYSTEM_EVENT_HEALTH_CHECK://自检报警
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.DiagnosticAlarm,
                                 ref _chkDiagnostic, ref _txtDiagnostic, ref _chkGPRSDiagnostic, ref _chkBuzzerDiagnostic, ref _chkDiagnosticCall, Tip.Diagnostic);
                            if (_txtDiagnostic != null) _txtDiagnostic.MaxLength = maxLength;
                            break;
                        // Whichever low fuel case runs last leaves its settings in the shared
                        // _LowFuel fields.
                        case EnumOffset.EEP2_SYSTEM_EVENT_FUEL_LOW://油量低报警
                            // This shares the _LowFuel controls with case 404, but uses the TC68
                            // builder, so no photo checkbox is passed for it.
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.FuelLowAlarm,
                                 ref _chkLowFuel, ref _txtLowFuel, ref _chkGPRSLowFuel, ref _chkBuzzerLowFuel, ref _chkLowFuelCall, Tip.LowFuel);
                            if (_txtLowFuel != null) _txtLowFuel.MaxLength = maxLength;
                            break;
                        // Ignition on and ignition off below are separate reduced rows.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IGNITION_ON://点火开启报警
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.IgnitionOnAlarm,
                               ref _chkIgnitionOn, ref _txtIgnitionOn, ref _chkGPRSIgnitionOn, ref _chkBuzzerIgnitionOn, ref _chkIgnitionOnCall, Tip.IgnitionOn);
                            if (_txtIgnitionOn != null) _txtIgnitionOn.MaxLength = maxLength;
                            break;
                        // This is the ignition off half of the pair.
                        case EnumOffset.EEP2_SYSTEM_EVENT_IGNITION_OFF://点火关闭报警
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.IgnitionOffAlarm,
                                ref _chkIgnitionOff, ref _txtIgnitionOff, ref _chkGPRSIgnitionOff, ref _chkBuzzerIgnitionOff, ref _chkIgnitionOffCall, Tip.IgnitionOff);
                            if (_txtIgnitionOff != null) _txtIgnitionOff.MaxLength = maxLength;
                            break;
                        // The start row and the stop row below use separate controls.
                        case EnumOffset.EEP2_SYSTEM_EVENT_START://启动报警
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.Starting,
                                    ref _chkStarting, ref _txtStarting, ref _chkGPRSStarting, ref _chkBuzzerStarting, ref _chkStartingCall, Tip.Starting);
                            if (_txtStarting != null) _txtStarting.MaxLength = maxLength;
                            break;
                        // This is the last case. The stop id uses the Parking label and the _Stop
                        // controls.
                        case EnumOffset.EEP2_SYSTEM_EVENT_STOP://停车报警
                            addEventToTC68Panel(eep2id, authEventStatus, AlarmResource.Parking,
                                ref _chkStop, ref _txtStop, ref _chkGPRSStop, ref _chkBuzzerStop, ref _chkStopCall, Tip.Stop);
                            if (_txtStop != null) _txtStop.MaxLength = maxLength;
                            break;

                    }
                }
            }
        }
        #endregion
    }
}
