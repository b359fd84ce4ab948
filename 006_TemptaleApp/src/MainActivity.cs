/*
 * Serves as the Android launcher activity of the MAUI app and turns NFC intents into
 * MessagingCenter messages for shared code. Tech or NDEF discoveries are split by NDEF payload:
 * tags whose records mention "denali" are read over NfcV by a chain of raw transceive steps, and
 * all other tags have their NDEF records forwarded unchanged. The chain lives in allCommands and
 * is indexed by commandIndex. Steps normally hand control on by calling
 * StartDenaliNfcCommunications, which advances the index, so one read runs as a single synchronous
 * nested call sequence that fills NfcTagModal. Plain tag discoveries go to TagDiscovery, whose
 * callback reads raw tag memory on a background task.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Nfc;
using Android.Nfc.Tech;
using Android.OS;
using Android.Runtime;
using AndroidX.AppCompat.App;
using Plugin.Fingerprint;
using TemptaleApp.Enums;
using TemptaleApp.Helpers;
using TemptaleApp.Interfaces;
using TemptaleApp.Models.NFC;
using TemptaleApp.Platforms.Android;

namespace TemptaleApp
{
    /// <summary>
    /// Android does not recreate the activity for the listed configuration changes, so the
    /// in-progress read state held in the fields below survives a rotation or a theme change.
    /// </summary>
    [Activity(Theme = "@style/MyTheme.Splash", MainLauncher = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize | ConfigChanges.Density)]

    public class MainActivity : Microsoft.Maui.MauiAppCompatActivity, TagDiscovery.onTagDiscoveryCompletedListener
    {
        /// <summary>
        /// Tag taken from the latest tech or NDEF intent. It is the source of _uid and of the NfcV
        /// handle.
        /// </summary>
        Tag _currentTag;

        /// <summary>
        /// NfcV connection shared by every transceive of one Denali read. It is opened in
        /// OnNewIntent before the first step runs.
        /// </summary>
        NfcV _nfcvTag;

        /// <summary>
        /// Tag ID that NfcTagTransceive copies into every frame. It must hold at least 8 bytes, or
        /// Array.Copy throws there.
        /// </summary>
        byte[] _uid;

        /// <summary>
        /// Counts failed mailbox-config reads during the current Denali read. It is reset per read,
        /// and ReadMailBoxCommand gives up once it exceeds 10.
        /// </summary>
        short MBCmdCount;

        /// <summary>
        /// Set by any failing step. StartDenaliNfcCommunications checks it first, then reports the
        /// error and ends the chain. It is cleared at the start of each Denali read.
        /// </summary>
        bool errorState = false;

        /// <summary>
        /// Index in allCommands of the step now running. StartDenaliNfcCommunications increments it
        /// before running a step. A step that must repeat decrements it first, and a step that must
        /// skip its paired read increments it first.
        /// </summary>
        int commandIndex = 0;

        /// <summary>
        /// Ordered step list, rebuilt by BuildCommandList for every Denali read.
        /// </summary>
        List<Action> allCommands = new List<Action>();

        protected override void OnCreate(Bundle? savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The fingerprint plugin asks this resolver for the activity to show its prompt over,
            // so it must be set before any fingerprint call.
            CrossFingerprint.SetCurrentActivityResolver(() => this);

            // Forces light mode: on API 31 and later through the system UiModeManager for this
            // app, and on earlier versions through the AppCompat process-wide default.
            if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.S)
            {
                UiModeManager uiModeManager = (UiModeManager)this.GetSystemService(Android.Content.Context.UiModeService);
                uiModeManager?.SetApplicationNightMode(AppCompatDelegate.ModeNightNo);
            }
            else
            {
                AndroidX.AppCompat.App.AppCompatDelegate.DefaultNightMode = AndroidX.AppCompat.App.AppCompatDelegate.ModeNightNo;
            }
        }
        /// <summary>
        /// Result of one Denali read. A fresh instance is created per scan, filled step by step,
        /// and sent with "NfcTagRecordsReceived" only when every step has run.
        /// </summary>
        RennerexNFCTagModal NfcTagModal { get; set; }

        /// <summary>
        /// Shows a yes/no dialog and returns a task that completes only when a button is pressed.
        /// Yes records IsShownPopUp, so later scans skip the dialog. No leaves it unset, so the
        /// next scan asks again.
        /// </summary>
        public Task<bool> AlertAsync()
        {
            var tcs = new TaskCompletionSource<bool>();
            using (var alert = new Android.App.AlertDialog.Builder(this))
            {
                alert.SetTitle(@DataHelpers.GetTitle);
                alert.SetMessage(@DataHelpers.GetTitleText);
                alert.SetPositiveButton(@DataHelpers.YesText, (c, ev) =>
                {
                    DataHelpers.IsShownPopUp = true;
                    tcs.TrySetResult(true);
                });
                alert.SetNegativeButton(@DataHelpers.NoText, (c, ev) =>
                {
                    tcs.TrySetResult(false);
                });
                // Back and outside taps cannot dismiss the dialog, so the task always ends through
                // one of the two buttons.
                alert.SetCancelable(false);
                alert.Show();
            }
            return tcs.Task;
        }
        /// <summary>
        /// Entry point for NFC intents delivered to the running activity. Tech or NDEF discoveries
        /// are read here, and ActionTagDiscovered goes to TagDiscovery. Errors are reported through
        /// "NfcErrorHandler", and results are reported through the message keys below.
        /// </summary>
        protected async override void OnNewIntent(Intent? intent)
        {
            if (intent != null && intent.Extras != null)
            {
                if (intent.Extras != null)
                {
                    if (intent.Action.Equals(NfcAdapter.ActionTechDiscovered) || intent.Action.Equals(NfcAdapter.ActionNdefDiscovered))
                    {
                        if (!DataHelpers.IsShownPopUp)
                        {
                            // The returned answer is not checked, so reading continues after
                            // either button. The await only delays the rest of this method until
                            // the user responds.
                            await AlertAsync();
                        }
                        // Without an NFC adapter, the UI is told to hide its scan prompt and
                        // nothing is read.
                        var nfcAdapter = NfcAdapter.GetDefaultAdapter(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity);
                        if (nfcAdapter == null)
                        {
                            MessagingCenter.Send<object, bool>(this, "ShowScanPopup", false);
                            return;
                        }
                        _currentTag = intent.GetParcelableExtra(NfcAdapter.ExtraTag) as Tag;
                        _uid = _currentTag.GetId();

                        if (_currentTag == null)
                        {
                            MessagingCenter.Send<object, NFCErrorHandler>(this, "NfcErrorHandler", NFCErrorHandler.UNKNOWN);
                            return;
                        }

                        // When the intent carries no NDEF messages, the tag cannot be classified,
                        // so it is reported as UNKNOWN.
                        IParcelable[] rawMsgs = intent.GetParcelableArrayExtra(NfcAdapter.ExtraNdefMessages);
                        if (rawMsgs == null)
                        {
                            MessagingCenter.Send<object, NFCErrorHandler>(this, "NfcErrorHandler", NFCErrorHandler.UNKNOWN);
                            return;
                        }
                        List<RennerexNfcDefRecord> ndefRecords = new List<RennerexNfcDefRecord>();
                        bool isDenali = false;
                        // Only the records of the first NDEF message are examined and forwarded.
                        foreach (NdefRecord record in ((NdefMessage)rawMsgs[0]).GetRecords())
                        {
                            var rennerexRecord = record.NdefFromAndroid();
                            // A case-insensitive match on the decoded payload of any single record
                            // is enough to mark the tag as Denali.
                            if (System.Text.Encoding.Default.GetString(rennerexRecord.Payload).ToLower().Contains("denali"))
                            {
                                isDenali = true;
                            }
                            ndefRecords.Add(rennerexRecord);
                        }
                        if (!isDenali)
                        {
                            // Non-Denali tags need no device commands; their converted records go
                            // straight to subscribers.
                            MessagingCenter.Send<object, List<RennerexNfcDefRecord>>(this, "NdefRecordsReceived", ndefRecords);
                        }
                        else
                        {
                            NfcTagModal = new RennerexNFCTagModal();
                            _nfcvTag = NfcV.Get(_currentTag);
                            try
                            {
                                // When the handle is not connected, it is closed and reconnected
                                // before the first transceive.
                                if (!_nfcvTag.IsConnected)
                                {
                                    _nfcvTag.Close();
                                    _nfcvTag.Connect();
                                }
                                // Per-read state is cleared so that retry counts and errors from
                                // an earlier scan do not affect this one.
                                MBCmdCount = 0;
                                errorState = false;
                                commandIndex = 0;
                                // The pulse is run directly as step 0.
                                // StartDenaliNfcCommunications then increments commandIndex to 1,
                                // so list entry 0 is not run again and the chain begins with
                                // ReadMailBoxCommand.
                                PulseCommand();

                                BuildCommandList();
                                StartDenaliNfcCommunications();
                            }
                            catch (Exception e)
                            {
                                // Any exception that escapes the nested step chain ends up here
                                // and is reported as DOWNLOADERROR.
                                Console.WriteLine("Exception error===OnNewIntent==={0}", e.Message);
                                MessagingCenter.Send<object, NFCErrorHandler>(this, "NfcErrorHandler", NFCErrorHandler.DOWNLOADERROR);
                            }
                        }
                    }
                    else if (intent.Action == NfcAdapter.ActionTagDiscovered)
                    {
                        // Tags arriving as ActionTagDiscovered are handed to the SYROZA
                        // discovery, which reports back through onTagDiscoveryCompleted.
                        var tagFromIntent = intent.GetParcelableExtra(NfcAdapter.ExtraTag) as Android.Nfc.Tag;

                        if (tagFromIntent != null)
                        {
                            Android.Widget.Toast.MakeText(this, "...", Android.Widget.ToastLength.Short).Show();
                            // TagDiscovery reports back through onTagDiscoveryCompleted on this
                            // activity.
                            new TagDiscovery(this).Execute(tagFromIntent);
                        }
                    }
                }
            }
            base.OnNewIntent(intent);
        }
        protected override void OnPause()
        {
            base.OnPause();
        }
        protected override void OnResume()
        {
            base.OnResume();
            // On every resume, the shared INfcService is resolved from the MAUI service container
            // and told to listen. The returned task is not awaited.
            Microsoft.Maui.Controls.Application.Current.Handler.MauiContext.Services.GetService<INfcService>().StartListeningAsync();
        }

        #region Denali Commands
        /// <summary>
        /// Builds one NfcV frame: a 3-byte header (0x22, the block/command byte, 2), then 8 bytes
        /// overwritten by the tag UID, then the command bytes. It returns the tag's raw response.
        /// For example, PulseCommand's single byte 0x80 yields a 12-byte frame with 0x80 at index
        /// 11.
        /// </summary>
        private byte[] NfcTagTransceive(byte block, byte[] command)
        {
            List<byte> frame = new List<byte>
            {
                0x22,
                block,
                2, // 2 signed always  and 6 unsigned 
                0, // 0 unsigned and 1 signed
                0,
                0,
                0,
                0,
                0,
                0,
                0
            };
            frame.AddRange(command);
            byte[] newValue = frame.ToArray();
            // The UID occupies indexes 3 to 10, replacing the eight placeholder zeros. This is why
            // the list starts with 11 entries.
            Array.Copy(_uid, 0, newValue, 3, 8);
            return _nfcvTag.Transceive(newValue);
        }

        /// <summary>
        /// Fills the 28 steps in run order: pulse, mailbox check, unlock, unlock confirmation, then
        /// eight write/read pairs (state, two intervals, first sensor time, serial number and four
        /// data-point counts), then four sensor-value write/read pairs. Each read entry decodes the
        /// answer to the write just before it, so pairs must stay adjacent and in this order.
        /// </summary>
        void BuildCommandList()
        {
            allCommands.Clear();
            allCommands.Add(new Action(() =>
            {
                PulseCommand();
            }));
            allCommands.Add(new Action(() =>
            {
                ReadMailBoxCommand();
            }));
            allCommands.Add(new Action(() =>
            {
                UnLockCommand();
            }));
            allCommands.Add(new Action(() =>
            {
                UnLockReadMailBoxCommand();
            }));

            allCommands.Add(new Action(() =>
            {
                // The state is read early because its answer decides, through
                // CommandExecuteBasedOnDeviceState, whether the chain continues at all.
                TagCustomCommand(NFCCommandType.STATE, new byte[] { 0x01, 0x00, 0x05 });
            }));
            allCommands.Add(new Action(() =>
            {
                ReadMailBoxMsgWithData(NFCCommandType.STATE, new byte[2]);
            }));

            allCommands.Add(new Action(() =>
            {
                TagCustomCommand(NFCCommandType.SENSOR_MEASUREMENT_INTERVAL, new byte[] { 0x01, 0x00, 0x0A });
            }));
            allCommands.Add(new Action(() =>
            {
                ReadMailBoxMsgWithData(NFCCommandType.SENSOR_MEASUREMENT_INTERVAL, new byte[2]);
            }));

            allCommands.Add(new Action(() =>
            {
                TagCustomCommand(NFCCommandType.SENSOR_LIGHT_MEASUREMENT_INTERVAL, new byte[] { 0x01, 0x00, 0x0E });
            }));
            allCommands.Add(new Action(() =>
            {
                ReadMailBoxMsgWithData(NFCCommandType.SENSOR_LIGHT_MEASUREMENT_INTERVAL, new byte[2]);
            }));

            allCommands.Add(new Action(() =>
            {
                TagCustomCommand(NFCCommandType.FIRST_SENSOR_TIME, new byte[] { 0x01, 0x00, 0x0B });
            }));
            allCommands.Add(new Action(() =>
            {
                ReadMailBoxMsgWithData(NFCCommandType.FIRST_SENSOR_TIME, new byte[2]);
            }));

            allCommands.Add(new Action(() =>
            {
                TagCustomCommand(NFCCommandType.SERIALNUMBER, new byte[] { 0x01, 0x00, 0x07 });
            }));
            allCommands.Add(new Action(() =>
            {
                ReadMailBoxMsgWithData(NFCCommandType.SERIALNUMBER, new byte[2]);
            }));

            allCommands.Add(new Action(() =>
            {
                TagCustomCommand(NFCCommandType.SENSOR_TEMP_DATA_POINT_COUNT, new byte[] { 0x02, 0x00, 0x09, 0x02 });// 0x09 is data and 0x02 is driverId(temperature sensor) 
            }));
            allCommands.Add(new Action(() =>
            {
                ReadMailBoxMsgWithData(NFCCommandType.SENSOR_TEMP_DATA_POINT_COUNT, new byte[2]);
            }));

            allCommands.Add(new Action(() =>
            {
                TagCustomCommand(NFCCommandType.SENSOR_LIGHT_DATA_POINT_COUNT, new byte[] { 0x02, 0x00, 0x09, 0x01 });// 0x09 is data and 0x01 is driverId(light sensor) 
            }));
            allCommands.Add(new Action(() =>
            {
                ReadMailBoxMsgWithData(NFCCommandType.SENSOR_LIGHT_DATA_POINT_COUNT, new byte[2]);
            }));

            allCommands.Add(new Action(() =>
            {
                TagCustomCommand(NFCCommandType.SENSOR_HUMIDITY_DATA_POINT_COUNT, new byte[] { 0x02, 0x00, 0x09, 0x06 });// 0x09 is data and 0x06 is driverId(humidity sensor) 
            }));
            allCommands.Add(new Action(() =>
            {
                ReadMailBoxMsgWithData(NFCCommandType.SENSOR_HUMIDITY_DATA_POINT_COUNT, new byte[2]);
            }));

            allCommands.Add(new Action(() =>
            {
                TagCustomCommand(NFCCommandType.SENSOR_EXT_PROBE_DATA_POINT_COUNT, new byte[] { 0x02, 0x00, 0x09, 0x0C });// 0x09 is data and 0x0C is driverId(External Temp sensor) 
            }));
            allCommands.Add(new Action(() =>
            {
                ReadMailBoxMsgWithData(NFCCommandType.SENSOR_EXT_PROBE_DATA_POINT_COUNT, new byte[2]);
            }));


            //Sensor values

            allCommands.Add(new Action(() =>
            {
                // Each sensor-value step below checks its data-point count read earlier. A count
                // of zero skips both the write and its paired read.
                GetTemperatureSensorData();
            }));
            allCommands.Add(new Action(() =>
            {
                ReadMailBoxMsgWithData(NFCCommandType.SENSOR_VALUE, new byte[2], NFCSensorType.TEMPERATURE);
            }));


            allCommands.Add(new Action(() =>
            {
                GetLightSensorData();
            }));
            allCommands.Add(new Action(() =>
            {
                ReadMailBoxMsgWithData(NFCCommandType.SENSOR_VALUE, new byte[2], NFCSensorType.LIGHT);
            }));


            allCommands.Add(new Action(() =>
            {
                GetHumiditySensorData();
            }));
            allCommands.Add(new Action(() =>
            {
                ReadMailBoxMsgWithData(NFCCommandType.SENSOR_VALUE, new byte[2], NFCSensorType.HUMIDITY);
            }));

            allCommands.Add(new Action(() =>
            {
                GetExtProbeSensorData();
            }));
            allCommands.Add(new Action(() =>
            {
                ReadMailBoxMsgWithData(NFCCommandType.SENSOR_VALUE, new byte[2], NFCSensorType.EXT_PROBE);
            }));
        }
        /// <summary>
        /// Advances to and runs the next step after a delay, or ends the read. With 28 steps, the
        /// call that raises commandIndex to 28 sends NfcTagModal instead of running a step. The
        /// errorHandler argument selects which error is reported if errorState is set.
        /// </summary>
        void StartDenaliNfcCommunications(int threadSleep = 75, NFCErrorHandler errorHandler = NFCErrorHandler.DOWNLOADERROR)
        {
            commandIndex++;
            // The error check comes before the end check, so a failure in the last step is still
            // reported as an error and not as a finished read.
            if (errorState)
            {
                MessagingCenter.Send<object, NFCErrorHandler>(this, "NfcErrorHandler", errorHandler);
                return;
            }
            if (commandIndex >= allCommands.Count)
            {
                MessagingCenter.Send<object, RennerexNFCTagModal>(this, "NfcTagRecordsReceived", NfcTagModal);
                return;
            }

            // This sleep blocks the calling thread between steps. It is 75 ms by default and 200
            // ms after sensor-value writes.
            Thread.Sleep(threadSleep);
            allCommands[commandIndex]();

        }

        /// <summary>
        /// Step 0: sends the start-of-communication command. A non-zero first response byte is only
        /// logged, and the read goes on. Only an exception sets errorState and moves the chain on
        /// from here.
        /// </summary>
        private void PulseCommand()
        {
            try
            {
                //Pulse Step : to start communication with M24LR64 - ST25DVXXX = RAM buffer or mailbox 
                byte[] bytes = NfcTagTransceive(0xA9, new byte[] { 0x80 });
                var hex = BitConverter.ToString(bytes);
                if (bytes != null && bytes[0] == 0)
                {
                    Console.WriteLine("========PulseCommand===result========={0}", hex);
                }
                else
                {
                    Console.WriteLine("========PulseCommand===Failed========={0}", hex);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception error===PulseCommand==={0}", e.Message);
                errorState = true;
                StartDenaliNfcCommunications();
            }


        }
        /// <summary>
        /// Polls the mailbox configuration until the tag reports it ready, repeating the same step
        /// on failure. MBCmdCount goes from 0 to 11 across 11 failed transceives, and the 12th
        /// entry stops with an error without sending.
        /// </summary>
        private void ReadMailBoxCommand()
        {
            try
            {
                if (MBCmdCount > 10)
                {
                    //exceeded the limit it is an error state
                    errorState = true;
                    StartDenaliNfcCommunications();
                    return;
                }
                //Read MailBox Config
                byte[] result = NfcTagTransceive(0xAD, new byte[] { 0x0D });
                var hex = BitConverter.ToString(result);
                // Ready means a zero status byte and a non-zero second byte.
                if (result != null && result[0] == 0 && result[1] > 0)
                {
                    // The rest of the chain runs inside this call, so the log line below is
                    // printed only after the whole read has finished.
                    StartDenaliNfcCommunications();
                    Console.WriteLine("========ReadDynamicConfigCommand===result========={0}", hex);
                }
                else
                {
                    Console.WriteLine("========ReadDynamicConfigCommand===Failed========={0}", hex);
                    MBCmdCount++;
                    // Undoing the increment made by StartDenaliNfcCommunications reruns this same
                    // step.
                    commandIndex--;
                    StartDenaliNfcCommunications();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception error===WakeUpLowCommand==={0}", e.Message);
                errorState = true;
                StartDenaliNfcCommunications();
            }


        }
        /// <summary>
        /// Sends the password-bearing unlock request as hex-decoded bytes. A non-zero status sets
        /// errorState, so the next StartDenaliNfcCommunications ends the read.
        /// </summary>
        private void UnLockCommand()
        {
            try
            {
                //Provide your password for lock
                byte[] newKey = NFCHelper.HexStringToByteArray("0360" + NFCHelper.PassWord + ""); // 8 0360 - request option and block and rd_wr_password_number + actual password
                byte[] bytes = NfcTagTransceive(0xAA, newKey);
                var hex = BitConverter.ToString(bytes);
                if (bytes != null && bytes[0] == 0)
                {
                    Console.WriteLine("========UnLockCommand===result========={0}", hex);
                }
                else
                {
                    Console.WriteLine("========UnLockCommand========={0}", hex);
                    errorState = true;
                }
                StartDenaliNfcCommunications();
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception error=== UnLockCommand==={0}", e.Message);
                errorState = true;
                StartDenaliNfcCommunications();
            }
        }

        /// <summary>
        /// Reads the tag's reply to the unlock request. The read continues only if the UTF-8 text
        /// of the reply contains "UNLOCKED".
        /// </summary>
        private void UnLockReadMailBoxCommand()
        {
            try
            {
                //get response from tag after perform lock
                byte[] bytes = NfcTagTransceive(0xAC, new byte[] { 0, 0 });
                var text = System.Text.Encoding.UTF8.GetString(bytes);
                Console.WriteLine("===========UnLockReadMailBoxCommand========={0}", text);
                if (bytes != null && text.ToString().Contains("UNLOCKED"))
                {
                    Console.WriteLine("Unlocked Success");
                }
                else
                {
                    errorState = true;
                }
                StartDenaliNfcCommunications();
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception error=== UnLockReadMailBoxCommand==={0}", e.Message);
                errorState = true;
                StartDenaliNfcCommunications();
            }
        }

        /// <summary>
        /// Writes a request to the tag and moves to its paired mailbox read after msSleep ms. It
        /// has no handler of its own, so a transceive exception travels up the nested call chain to
        /// the nearest enclosing catch.
        /// </summary>
        private void TagCustomCommand(NFCCommandType commandType, byte[] command, int msSleep = 75)
        {
            var customCommand = NfcTagTransceive(0xAA, command);
            if (customCommand == null)
            {
                Console.WriteLine("=== TagCustomCommand Error= result empty=={0}", commandType);
                errorState = true;
            }
            StartDenaliNfcCommunications(msSleep);
        }

        /// <summary>
        /// Reads a response from the mailbox and stores it in NfcTagModal according to commandName.
        /// For most types it then continues the chain. STATE and SENSOR_VALUE pass control to their
        /// own handlers, which decide whether and how to continue.
        /// </summary>
        private void ReadMailBoxMsgWithData(NFCCommandType commandName, byte[] data, NFCSensorType sensorType = NFCSensorType.TEMPERATURE)
        {
            try
            {
                Console.WriteLine("*****************{0} ReadMailBoxMsgWithData********************", commandName);
                byte[] result = NfcTagTransceive(0xAC, data);
                if (result != null && result.ToString() != "ERROR")
                {
                    // The first response byte is dropped, so every decoder below sees the data
                    // bytes starting at index 0.
                    var resultArray = result.Skip(1).ToArray();
                    string byteString = BitConverter.ToString(resultArray.ToArray()).Replace("-", "");
                    Console.WriteLine("string ===================>{0}", resultArray);
                    Console.WriteLine("bytes ========= {0}", byteString);
                    switch (commandName)
                    {
                        case NFCCommandType.SERIALNUMBER:
                            // Takes exactly 10 ASCII bytes. A shorter response makes GetString
                            // throw, which the catch below turns into an error.
                            NfcTagModal.SerialNumber = System.Text.Encoding.ASCII.GetString(resultArray.ToArray(), 0, 10);
                            StartDenaliNfcCommunications();
                            break;
                        case NFCCommandType.STATE:
                            // The whole remaining payload, read as one hex number, becomes the
                            // device state.
                            NfcTagModal.DeviceState = (NFCStateValue)NFCHelper.ConvertFromHexToDecimalInt(byteString);
                            CommandExecuteBasedOnDeviceState();
                            break;
                        case NFCCommandType.SENSOR_MEASUREMENT_INTERVAL:
                            NfcTagModal.SensorMeasurementInterval = NFCHelper.ConvertFromDataByteToDecimal(resultArray);
                            StartDenaliNfcCommunications();
                            break;
                        case NFCCommandType.SENSOR_LIGHT_MEASUREMENT_INTERVAL:
                            NfcTagModal.SensorLightMeasurementInterval = NFCHelper.ConvertFromDataByteToDecimal(resultArray);
                            StartDenaliNfcCommunications();
                            break;
                        case NFCCommandType.SENSOR_TEMP_DATA_POINT_COUNT:
                            NfcTagModal.SensorTempDataPointCount = NFCHelper.ConvertFromDataByteToDecimal(resultArray);
                            Console.WriteLine("NfcTagModal.SensorTempDataPointCount=======>{0}", NfcTagModal.SensorTempDataPointCount);
                            StartDenaliNfcCommunications();
                            break;
                        case NFCCommandType.SENSOR_LIGHT_DATA_POINT_COUNT:
                            NfcTagModal.SensorLightDataPointCount = NFCHelper.ConvertFromDataByteToDecimal(resultArray);
                            Console.WriteLine("NfcTagModal.SensorLightDataPointCount=======>{0}", NfcTagModal.SensorLightDataPointCount);
                            StartDenaliNfcCommunications();
                            break;
                        case NFCCommandType.SENSOR_HUMIDITY_DATA_POINT_COUNT:
                            NfcTagModal.SensorHumidityDataPointCount = NFCHelper.ConvertFromDataByteToDecimal(resultArray);
                            Console.WriteLine("NfcTagModal.SensorHumidityDataPointCount=======>{0}", NfcTagModal.SensorHumidityDataPointCount);
                            StartDenaliNfcCommunications();
                            break;
                        case NFCCommandType.SENSOR_EXT_PROBE_DATA_POINT_COUNT:
                            NfcTagModal.SensorExtTempProbeDataPointCount = NFCHelper.ConvertFromDataByteToDecimal(resultArray);
                            Console.WriteLine("NfcTagModal.SensorExtTempProbeDataPointCount=======>{0}", NfcTagModal.SensorExtTempProbeDataPointCount);
                            StartDenaliNfcCommunications();
                            break;
                        case NFCCommandType.FIRST_SENSOR_TIME:
                            // The value is taken as seconds since 1970-01-01 UTC, so a decoded
                            // 86400 gives 1970-01-02 00:00 UTC.
                            DateTime startDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                            NfcTagModal.FirstSensorTime = startDate.AddSeconds(NFCHelper.ConvertFromDataByteToDecimal(resultArray));
                            StartDenaliNfcCommunications();
                            break;
                        case NFCCommandType.SENSOR_VALUE:
                            UpdateSensorValueBasedOnDeviceState(commandName, resultArray, sensorType);
                            break;
                        // Unlisted command types store nothing and do not call
                        // StartDenaliNfcCommunications, so the chain stops here without a message.
                        default: break;
                    }
                    return;
                }
                Console.WriteLine("ReadMailBoxMsgWithData===Empty result");
                errorState = true;
                StartDenaliNfcCommunications();
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception error=== ReadMailBoxMsgWithData==={0}", e.Message);
                errorState = true;
                StartDenaliNfcCommunications();
            }

        }
        #endregion


        #region Rennerex Command

        /// <summary>
        /// Callback from TagDiscovery. It shows a toast for discovery errors or a missing tag;
        /// otherwise it reads raw tag memory and sends it with "RawTagDataReceived".
        /// </summary>
        public void onTagDiscoveryCompleted(Com.ST.Syroza.NFCTag nfcTag, Com.ST.Syroza.TagHelper.ProductID productId, Com.ST.Syroza.STException error)
        {
            if (error != null)
            {
                Android.Widget.Toast.MakeText(this, "Error while reading the tag: " + error.ToString(), Android.Widget.ToastLength.Short).Show();
            }
            else if (nfcTag != null)
            {
                try
                {
                    // The read and the message both run on a thread-pool task, off the UI thread.
                    // The task is not awaited, so this method returns before the data is sent.
                    Task.Run(() =>
                    {
                        byte[] rawData = nfcTag.ReadBytes(0, 2047);
                        MessagingCenter.Send<object, byte[]>(this, "RawTagDataReceived", rawData);
                    }).ConfigureAwait(false);
                }
                catch (Com.ST.Syroza.STException e)
                {
                    e.PrintStackTrace();
                    Android.Widget.Toast.MakeText(this, "Discovery successful but failed to read the tag!", Android.Widget.ToastLength.Short).Show();
                }
            }
            else
            {
                Android.Widget.Toast.MakeText(this, "Tag discovery failed!", Android.Widget.ToastLength.Short).Show();
            }

        }

        #endregion Rennerex Command

        #region Private Methods

        /// <summary>
        /// To start the read sensors data
        /// </summary>
        void CommandExecuteBasedOnDeviceState()
        {
            // Only STOPPED and RUN continue the read. The three other listed states each send a
            // specific error, and any unlisted state ends the chain silently. In every case
            // NfcTagModal is not sent.
            switch (NfcTagModal.DeviceState)
            {
                case NFCStateValue.STOPPED:
                case NFCStateValue.RUN:
                    StartDenaliNfcCommunications();
                    break;
                case NFCStateValue.CUSTOMER_READY:
                    MessagingCenter.Send<object, NFCErrorHandler>(this, "NfcErrorHandler", NFCErrorHandler.NOTSTARTED);
                    break;
                case NFCStateValue.START_DELAY:
                    MessagingCenter.Send<object, NFCErrorHandler>(this, "NfcErrorHandler", NFCErrorHandler.STARTDELAY);
                    break;
                case NFCStateValue.UNCONFIGURED:
                    MessagingCenter.Send<object, NFCErrorHandler>(this, "NfcErrorHandler", NFCErrorHandler.NOTCONFIGURED);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Requests temperature values when the count read earlier is positive. Otherwise the extra
        /// increment plus the one in StartDenaliNfcCommunications skips the paired read. For
        /// example, at index 20 the chain jumps to 22.
        /// </summary>
        void GetTemperatureSensorData()
        {

            if (NfcTagModal.SensorTempDataPointCount > 0)
            {
                TagCustomCommand(NFCCommandType.SENSOR_VALUE, new byte[] { 0x02, 0x00, 0x08, 0x02 }, 200); // 0x08 is sensors , 0x02 is driverId(temperature sensor) 
            }
            else
            {
                commandIndex++;
                StartDenaliNfcCommunications();
            }
        }

        /// <summary>
        /// Same pattern for the light sensor, whose request and paired read are steps 22 and 23.
        /// </summary>
        void GetLightSensorData()
        {
            if (NfcTagModal.SensorLightDataPointCount > 0)
            {
                TagCustomCommand(NFCCommandType.SENSOR_VALUE, new byte[] { 0x02, 0x00, 0x08, 0x01 }, 200); // 0x08 is sensors , 0x01 is driverId(light sensor) 
            }
            else
            {
                commandIndex++;
                StartDenaliNfcCommunications();
            }
        }

        /// <summary>
        /// Same pattern for the humidity sensor, whose request and paired read are steps 24 and 25.
        /// </summary>
        void GetHumiditySensorData()
        {
            if (NfcTagModal.SensorHumidityDataPointCount > 0)
            {
                TagCustomCommand(NFCCommandType.SENSOR_VALUE, new byte[] { 0x02, 0x00, 0x08, 0x06 }, 200); // 0x08 is sensors , 0x06 is driverId(humidity sensor) 
            }
            else
            {
                commandIndex++;
                StartDenaliNfcCommunications();
            }
        }
        /// <summary>
        /// Same pattern for the external probe, whose request and paired read are steps 26 and 27.
        /// Skipping from 26 brings commandIndex to 28, which ends the read.
        /// </summary>
        void GetExtProbeSensorData()
        {
            if (NfcTagModal.SensorExtTempProbeDataPointCount > 0)
            {
                TagCustomCommand(NFCCommandType.SENSOR_VALUE, new byte[] { 0x02, 0x00, 0x08, 0x0C }, 200); // 0x08 is sensors , 0x0C is driverId(External Temp sensor) 
            }
            else
            {
                commandIndex++;
                StartDenaliNfcCommunications();
            }
        }
        /// <summary>
        /// Appends one decoded batch of values to the sensor entry for sensorType. It keeps reading
        /// the mailbox until the expected data-point count is reached, and only then advances the
        /// chain. A batch that decodes to nothing sets errorState.
        /// </summary>
        void UpdateSensorValueBasedOnDeviceState(NFCCommandType commandName, byte[] result, NFCSensorType sensorType)
        {
            // The entry is keyed by the enum name, so each sensor type gets at most one entry per
            // read, created on its first batch.
            if (NfcTagModal.Sensors.FirstOrDefault(i => i.type.Equals(sensorType.ToString())) == null)
            {
                var sensorRecord = new Sensor();
                sensorRecord.type = sensorType.ToString();
                NfcTagModal.Sensors.Add(sensorRecord);
            }
            var sensorIndex = NfcTagModal.Sensors.FindIndex(i => i.type.Equals(sensorType.ToString()));
            var sensorResult = NFCHelper.ConvertFromDataToSensorPayload(result.ToArray(), NfcTagModal, sensorType);
            Console.WriteLine("======Data point Response count=======>{0}", sensorResult.Length);
            if (sensorResult.Length == 0)
            {
                errorState = true;
                StartDenaliNfcCommunications();
                return;
            }
            // Values accumulate across repeated reads of the same sensor, because NfcTagModal
            // persists for the whole scan.
            NfcTagModal.Sensors[sensorIndex].values.AddRange(sensorResult);
            Console.WriteLine("======Data point count=======>{0}", NfcTagModal.Sensors[sensorIndex].values.Count);
            switch (sensorType)
            {
                case NFCSensorType.TEMPERATURE:
                    // The read repeats without advancing commandIndex. For example, with 25
                    // expected points and 10 per batch, three reads run (10, 20, then 30 values),
                    // and 30 is not below 25, so the chain moves on.
                    if (NfcTagModal.Sensors[sensorIndex].values.Count < NfcTagModal.SensorTempDataPointCount)
                    {
                        Thread.Sleep(75);
                        ReadMailBoxMsgWithData(commandName, new byte[2], sensorType);
                    }
                    else
                    {
                        StartDenaliNfcCommunications();
                    }
                    break;
                case NFCSensorType.LIGHT:
                    if (NfcTagModal.Sensors[sensorIndex].values.Count < NfcTagModal.SensorLightDataPointCount)
                    {
                        Thread.Sleep(75);
                        ReadMailBoxMsgWithData(commandName, new byte[2], sensorType);
                    }
                    else
                    {
                        StartDenaliNfcCommunications();
                    }
                    break;
                case NFCSensorType.HUMIDITY:
                    if (NfcTagModal.Sensors[sensorIndex].values.Count < NfcTagModal.SensorHumidityDataPointCount)
                    {
                        Thread.Sleep(75);
                        ReadMailBoxMsgWithData(commandName, new byte[2], sensorType);
                    }
                    else
                    {
                        StartDenaliNfcCommunications();
                    }
                    break;
                case NFCSensorType.EXT_PROBE:
                    if (NfcTagModal.Sensors[sensorIndex].values.Count < NfcTagModal.SensorExtTempProbeDataPointCount)
                    {
                        Thread.Sleep(75);
                        ReadMailBoxMsgWithData(commandName, new byte[2], sensorType);
                    }
                    else
                    {
                        StartDenaliNfcCommunications();
                    }
                    break;
            }

        }
        #endregion Private Methods


    }
}
