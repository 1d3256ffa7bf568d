using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.Actions.ATM;
using ALVEZO.Ellevia.Actions.CameraControl;
using ALVEZO.Ellevia.Actions.Viewer;
using ALVEZO.Ellevia.Actions.ViewerNotification;
using ALVEZO.Ellevia.Actions.Audio;
using ALVEZO.Ellevia.Actions.Backup;
using ALVEZO.Ellevia.Actions.CameraNotification;
using ALVEZO.Ellevia.Actions.CashManagement;
using ALVEZO.Ellevia.Actions.Device;
using ALVEZO.Ellevia.Actions.DigitalContacts;
using ALVEZO.Ellevia.Actions.EdgeRecording;
using ALVEZO.Ellevia.Actions.GPSLPS;
using ALVEZO.Ellevia.Actions.Imex;
using ALVEZO.Ellevia.Actions.Lenel;
using ALVEZO.Ellevia.Actions.Logistic;
using ALVEZO.Ellevia.Actions.POS;
using ALVEZO.Ellevia.Actions.PP;
using ALVEZO.Ellevia.Actions.RemoteExport;
using ALVEZO.Ellevia.Actions.SkiData;
using ALVEZO.Ellevia.Actions.SMS;
using ALVEZO.Ellevia.Actions.System;
using ALVEZO.Ellevia.Actions.Video;
using ALVEZO.Ellevia.Actions.VCA;

namespace SynoTra
{
    /// <summary>
    /// Maps a raw platform action onto the typed message class for its numeric code. The class
    /// holds no state, so the mapping depends only on the action passed in.
    /// </summary>
    public class ActionDispatcher
    {
        /// <summary>
        /// Returns a new message object built from action.Action for every known code, and null for
        /// any code not listed. Callers must check for null before using the result, because
        /// unknown codes are expected input and are not treated as an error. The return type is
        /// Object, so callers have to test or cast to the concrete class they handle. The action
        /// itself must not be null, since its ActionCode is read before any case runs.
        /// </summary>
        public static Object ConvertAction(GngAction action)
        {
            // Each case casts a plain integer to ActionCode.Code, so a case is matched by its
            // numeric value and not by an enum member name. Two cases with the same value would
            // not compile, so a new code must not reuse a number that is already listed. The order
            // of the cases does not affect the result. They are grouped by message area, not
            // sorted by number, so a value has to be searched for rather than found by position.
            switch (action.ActionCode)
            {
                // Every case passes the same action.Action payload to the constructor, and each
                // message class parses that payload in its own way. The switch picks the class and
                // copies no fields itself, so a payload that does not fit the class shows up
                // inside that class's constructor.
                case (ActionCode.Code)1225: return new ImageExportNotification(action.Action);
                case (ActionCode.Code)1243: return new SceneStoreModification(action.Action);
                case (ActionCode.Code)1259: return new VCAlarmQueueNotification(action.Action);
                case (ActionCode.Code)1635: return new VCMapChanged(action.Action);
                case (ActionCode.Code)1213: return new VCSceneChanged(action.Action);
                case (ActionCode.Code)1204: return new ViewerCleared(action.Action);
                case (ActionCode.Code)1203: return new ViewerConnected(action.Action);
                case (ActionCode.Code)1205: return new ViewerPlayModeChanged(action.Action);
                case (ActionCode.Code)1242: return new ViewerSelectionChanged(action.Action);
                // The camera cycle codes are not in numeric order. Start is 1610, Stop 1611, Pause
                // 1612, Resume 1613, Prev 1614 and Next 1615, so a neighbouring line is no guide
                // to the code of the next one.
                case (ActionCode.Code)1615: return new CameraCycleNext(action.Action);
                case (ActionCode.Code)1612: return new CameraCyclePause(action.Action);
                case (ActionCode.Code)1614: return new CameraCyclePrev(action.Action);
                case (ActionCode.Code)1613: return new CameraCycleResume(action.Action);
                case (ActionCode.Code)1610: return new CameraCycleStart(action.Action);
                case (ActionCode.Code)1611: return new CameraCycleStop(action.Action);
                // The alarm queue select, confirm and remove codes run from 1250 to 1258. The
                // plain forms use 1250 to 1252, the ByType forms use 1251, 1253 and 1255, and the
                // ByInstance forms use 1256 to 1258. When a variant is added, check the exact
                // number rather than assuming a fixed step between forms.
                case (ActionCode.Code)1252: return new VCAlarmQueueConfirm(action.Action);
                case (ActionCode.Code)1257: return new VCAlarmQueueConfirmByInstance(action.Action);
                case (ActionCode.Code)1253: return new VCAlarmQueueConfirmByType(action.Action);
                case (ActionCode.Code)1254: return new VCAlarmQueueRemove(action.Action);
                case (ActionCode.Code)1258: return new VCAlarmQueueRemoveByInstance(action.Action);
                case (ActionCode.Code)1255: return new VCAlarmQueueRemoveByType(action.Action);
                case (ActionCode.Code)1250: return new VCAlarmQueueSelect(action.Action);
                case (ActionCode.Code)1256: return new VCAlarmQueueSelectByInstance(action.Action);
                case (ActionCode.Code)1251: return new VCAlarmQueueSelectByType(action.Action);
                // The map-by-name code, 1634, lies in a different numeric range from the
                // scene-by-name codes, 1207 and 1209, even though these cases sit together here.
                case (ActionCode.Code)1634: return new VCChangeMapByName(action.Action);
                case (ActionCode.Code)1207: return new VCChangeSceneByName(action.Action);
                case (ActionCode.Code)1209: return new VCClearSceneByName(action.Action);
                case (ActionCode.Code)1232: return new VCFullMode(action.Action);
                case (ActionCode.Code)1221: return new VCSetAudioLevel(action.Action);
                case (ActionCode.Code)1231: return new VCShowViewerText(action.Action);
                case (ActionCode.Code)1233: return new VCStretchMode(action.Action);
                case (ActionCode.Code)1206: return new ViewerChangeScene(action.Action);
                case (ActionCode.Code)1202: return new ViewerClear(action.Action);
                case (ActionCode.Code)1208: return new ViewerClearScene(action.Action);
                case (ActionCode.Code)1241: return new ViewerClearTextOutput(action.Action);
                case (ActionCode.Code)1201: return new ViewerConnect(action.Action);
                case (ActionCode.Code)1200: return new ViewerConnectLive(action.Action);
                case (ActionCode.Code)1223: return new ViewerExportPicture(action.Action);
                case (ActionCode.Code)1215: return new ViewerJumpByTime(action.Action);
                case (ActionCode.Code)1222: return new ViewerMaximize(action.Action);
                case (ActionCode.Code)1216: return new ViewerPlayFromTime(action.Action);
                case (ActionCode.Code)1224: return new ViewerPrintPicture(action.Action);
                case (ActionCode.Code)1230: return new ViewerSelect(action.Action);
                case (ActionCode.Code)1217: return new ViewerSetPlayMode(action.Action);
                case (ActionCode.Code)1210: return new ViewerShowAlarmByInstance(action.Action);
                case (ActionCode.Code)1211: return new ViewerShowAlarmByKey(action.Action);
                case (ActionCode.Code)1212: return new ViewerShowAlarmByType(action.Action);
                case (ActionCode.Code)1220: return new ViewerSyncAudioAndVideo(action.Action);
                case (ActionCode.Code)1240: return new ViewerTextOutput(action.Action);
                case (ActionCode.Code)1370: return new ActivateExternalProcess(action.Action);
                case (ActionCode.Code)1042: return new ChangeADParameterSet(action.Action);
                case (ActionCode.Code)1330: return new ChangeCameraProfile(action.Action);
                case (ActionCode.Code)1534: return new ChangeGTectParameterSet(action.Action);
                case (ActionCode.Code)1044: return new ChangeSVParameterSet(action.Action);
                case (ActionCode.Code)1043: return new ChangeVMDParameterSet(action.Action);
                case (ActionCode.Code)1182: return new ChannelError(action.Action);
                case (ActionCode.Code)1180: return new ChannelInfo(action.Action);
                case (ActionCode.Code)1074: return new ChannelLiveCheck(action.Action);
                case (ActionCode.Code)1181: return new ChannelWarning(action.Action);
                case (ActionCode.Code)1049: return new IASSettingsChanged(action.Action);
                case (ActionCode.Code)1075: return new IPCameraRawCommand(action.Action);
                case (ActionCode.Code)1632: return new IPCameraRawCommandEx(action.Action);
                case (ActionCode.Code)1540: return new IPCamFailoverNotification(action.Action);
                case (ActionCode.Code)1541: return new IPCamFailoverRestore(action.Action);
                case (ActionCode.Code)1395: return new MediaChannelSetupInfo(action.Action);
                case (ActionCode.Code)1371: return new NPRRawData(action.Action);
                case (ActionCode.Code)1375: return new NPRRecognition(action.Action);
                case (ActionCode.Code)1084: return new SensorAlarmFinished(action.Action);
                case (ActionCode.Code)1085: return new SensorInhibitAlarmFinished(action.Action);
                case (ActionCode.Code)1081: return new SensorInhibitVideoAlarm(action.Action);
                case (ActionCode.Code)1080: return new SensorVideoAlarm(action.Action);
                case (ActionCode.Code)1076: return new SetChannelParameter(action.Action);
                case (ActionCode.Code)1536: return new SetClientVCA(action.Action);
                case (ActionCode.Code)1385: return new SetSystemTime(action.Action);
                case (ActionCode.Code)1072: return new SetTestPictureMode(action.Action);
                case (ActionCode.Code)1537: return new VCASetArmed(action.Action);
                case (ActionCode.Code)1539: return new VCAStatusAnswer(action.Action);
                case (ActionCode.Code)1538: return new VCAStatusRequest(action.Action);
                case (ActionCode.Code)1046: return new VideoContrastDetected(action.Action);
                case (ActionCode.Code)1047: return new VideoContrastFailed(action.Action);
                case (ActionCode.Code)1682: return new VideoInterrupted(action.Action);
                case (ActionCode.Code)1683: return new VideoRestored(action.Action);
                case (ActionCode.Code)1623: return new VideoResult(action.Action);
                case (ActionCode.Code)1391: return new VideoSetImageBrightness(action.Action);
                case (ActionCode.Code)1390: return new VideoSetImageContrast(action.Action);
                case (ActionCode.Code)1392: return new VideoSetImageSaturation(action.Action);
                case (ActionCode.Code)1045: return new VideoSourceChanged(action.Action);
                case (ActionCode.Code)1040: return new VideoSyncDetected(action.Action);
                case (ActionCode.Code)1041: return new VideoSyncFailed(action.Action);
                // Video analytics events use both the 16xx range and the 20xx and 21xx ranges. An
                // alarm and its Finished counterpart usually differ by 2, for example 2022 and
                // 2024, or 2030 and 2032. That spacing is a pattern seen in these cases, not a
                // rule the switch enforces.
                case (ActionCode.Code)1662: return new CrossingLine(action.Action);
                case (ActionCode.Code)2126: return new E2VCAAlarm(action.Action);
                case (ActionCode.Code)2128: return new E2VCAAlarmFinished(action.Action);
                case (ActionCode.Code)2129: return new E2VCACounterChanged(action.Action);
                case (ActionCode.Code)2132: return new E2VCASetCounterValue(action.Action);
                case (ActionCode.Code)1667: return new EnterField(action.Action);
                case (ActionCode.Code)1626: return new FaceRecEnrollment(action.Action);
                case (ActionCode.Code)1700: return new FaceRecEvent(action.Action);
                case (ActionCode.Code)1628: return new FaceRecResult(action.Action);
                case (ActionCode.Code)1663: return new FollowRoute(action.Action);
                case (ActionCode.Code)2022: return new GTectADAlarm(action.Action);
                case (ActionCode.Code)2024: return new GTectADAlarmFinished(action.Action);
                case (ActionCode.Code)2026: return new GTectADReport(action.Action);
                case (ActionCode.Code)2170: return new GTectAIAlarm(action.Action);
                case (ActionCode.Code)2172: return new GTectAIAlarmFinished(action.Action);
                case (ActionCode.Code)2176: return new GTectAIInfo(action.Action);
                case (ActionCode.Code)2175: return new GTectAIInfoRequest(action.Action);
                case (ActionCode.Code)2177: return new GTectAIObjectCount(action.Action);
                case (ActionCode.Code)2174: return new GTectAIReport(action.Action);
                case (ActionCode.Code)2180: return new GTectAnalyticsFailoverNotification(action.Action);
                case (ActionCode.Code)1532: return new GTectAnalyticsLiveCheck(action.Action);
                case (ActionCode.Code)2080: return new GTectContrastFailed(action.Action);
                case (ActionCode.Code)2082: return new GTectContrastOK(action.Action);
                case (ActionCode.Code)2084: return new GTectContrastReport(action.Action);
                case (ActionCode.Code)2060: return new GTectDualSensorAlarm(action.Action);
                case (ActionCode.Code)2062: return new GTectDualSensorAlarmFinished(action.Action);
                case (ActionCode.Code)2070: return new GTectSceneValidationAlarm(action.Action);
                case (ActionCode.Code)2072: return new GTectSceneValidationAlarmFinished(action.Action);
                case (ActionCode.Code)2074: return new GTectSceneValidationReport(action.Action);
                case (ActionCode.Code)2030: return new GTectVMDAlarm(action.Action);
                case (ActionCode.Code)2032: return new GTectVMDAlarmFinished(action.Action);
                case (ActionCode.Code)2034: return new GTectVMDInhibitAlarm(action.Action);
                case (ActionCode.Code)2036: return new GTectVMDInhibitAlarmFinished(action.Action);
                case (ActionCode.Code)2038: return new GTectVMDReport(action.Action);
                case (ActionCode.Code)2050: return new GTectVMXAlarm(action.Action);
                case (ActionCode.Code)2052: return new GTectVMXAlarmFinished(action.Action);
                case (ActionCode.Code)2054: return new GTectVMXReport(action.Action);
                case (ActionCode.Code)1665: return new IdleObject(action.Action);
                case (ActionCode.Code)1666: return new LeaveField(action.Action);
                case (ActionCode.Code)2140: return new LPRRecognition(action.Action);
                case (ActionCode.Code)1664: return new RemovedObject(action.Action);
                case (ActionCode.Code)1708: return new VCAAlarm(action.Action);
                case (ActionCode.Code)1674: return new VCAAlarmCounter(action.Action);
                case (ActionCode.Code)1671: return new VCAAlarmCrowdDetected(action.Action);
                case (ActionCode.Code)1672: return new VCAAlarmFire(action.Action);
                case (ActionCode.Code)1668: return new VCAAlarmLoitering(action.Action);
                case (ActionCode.Code)1669: return new VCAAlarmObjectInField(action.Action);
                case (ActionCode.Code)1673: return new VCAAlarmSmoke(action.Action);
                case (ActionCode.Code)1670: return new VCAAlarmTampering(action.Action);
                case (ActionCode.Code)1675: return new VCAObjectCount(action.Action);
                case (ActionCode.Code)1676: return new VCAStoppedVehicle(action.Action);
                case (ActionCode.Code)1677: return new VCAWrongDirection(action.Action);
                case (ActionCode.Code)1068: return new BlockingFilterActivate(action.Action);
                case (ActionCode.Code)1069: return new BlockingFilterDeactivate(action.Action);
                case (ActionCode.Code)1695: return new CANBusData(action.Action);
                // CustomAction, 1008, and CustomActionEx, 2114, are separate codes that produce
                // separate classes. The Ex form never falls back to the base class.
                case (ActionCode.Code)1008: return new CustomAction(action.Action);
                case (ActionCode.Code)2114: return new CustomActionEx(action.Action);
                case (ActionCode.Code)1694: return new DatabaseReadOnlyModeChanged(action.Action);
                case (ActionCode.Code)1680: return new DatabaseRecordingInfoChannel(action.Action);
                case (ActionCode.Code)1263: return new DatabaseRecordingInfoRing(action.Action);
                case (ActionCode.Code)1260: return new DatabaseRecordingInfoTotal(action.Action);
                case (ActionCode.Code)1009: return new DatabaseStarted(action.Action);
                case (ActionCode.Code)1061: return new EventRecordingChanged(action.Action);
                case (ActionCode.Code)1059: return new EventStarted(action.Action);
                case (ActionCode.Code)1060: return new EventStopped(action.Action);
                case (ActionCode.Code)1019: return new FRCNotification(action.Action);
                case (ActionCode.Code)1300: return new GEMOSalarm(action.Action);
                case (ActionCode.Code)1301: return new GHealthAlarm(action.Action);
                case (ActionCode.Code)1660: return new GPSResult(action.Action);
                case (ActionCode.Code)1661: return new GPSStatus(action.Action);
                case (ActionCode.Code)2122: return new InfoEvent(action.Action);
                case (ActionCode.Code)1190: return new IPSwitchOperation(action.Action);
                case (ActionCode.Code)1697: return new KeepAliveSignal(action.Action);
                case (ActionCode.Code)1065: return new KillAllEvents(action.Action);
                case (ActionCode.Code)1063: return new KillEvent(action.Action);
                case (ActionCode.Code)1064: return new KillEventByID(action.Action);
                case (ActionCode.Code)1007: return new LiveCheck(action.Action);
                case (ActionCode.Code)1685: return new LiveStreamProxyConnectionCount(action.Action);
                case (ActionCode.Code)1037: return new RedundantPowerFailure(action.Action);
                case (ActionCode.Code)1038: return new RedundantPowerOk(action.Action);
                case (ActionCode.Code)1692: return new ReplicationFinished(action.Action);
                case (ActionCode.Code)1691: return new ReplicationProgress(action.Action);
                case (ActionCode.Code)1690: return new ReplicationStarted(action.Action);
                case (ActionCode.Code)1693: return new ReplicationStopped(action.Action);
                case (ActionCode.Code)1025: return new SetClock(action.Action);
                case (ActionCode.Code)1017: return new SetupChanged(action.Action);
                case (ActionCode.Code)1016: return new SetupUploadProgress(action.Action);
                case (ActionCode.Code)1053: return new SetWatchdog(action.Action);
                case (ActionCode.Code)1341: return new SMRPViewerCleared(action.Action);
                case (ActionCode.Code)1340: return new SMRPViewerConnected(action.Action);
                case (ActionCode.Code)1303: return new SMTPMailSend(action.Action);
                case (ActionCode.Code)1054: return new StartEvent(action.Action);
                case (ActionCode.Code)1062: return new StopAllEvents(action.Action);
                case (ActionCode.Code)1055: return new StopEvent(action.Action);
                case (ActionCode.Code)1056: return new StopEventByID(action.Action);
                case (ActionCode.Code)1052: return new SystemError(action.Action);
                case (ActionCode.Code)1050: return new SystemInfo(action.Action);
                case (ActionCode.Code)1006: return new SystemSettingsChanged(action.Action);
                case (ActionCode.Code)1001: return new SystemStarted(action.Action);
                case (ActionCode.Code)1002: return new SystemTerminating(action.Action);
                case (ActionCode.Code)1620: return new SystemTimerStart(action.Action);
                case (ActionCode.Code)1621: return new SystemTimerStop(action.Action);
                case (ActionCode.Code)1051: return new SystemWarning(action.Action);
                case (ActionCode.Code)1380: return new TransferBinaryBuffer(action.Action);
                case (ActionCode.Code)1381: return new TransferBinaryChannelBuffer(action.Action);
                case (ActionCode.Code)1003: return new UserLogin(action.Action);
                case (ActionCode.Code)1004: return new UserLoginFailed(action.Action);
                case (ActionCode.Code)1005: return new UserLogout(action.Action);
                case (ActionCode.Code)1430: return new SkidataControl(action.Action);
                case (ActionCode.Code)1434: return new SkidataDeviceEvent(action.Action);
                case (ActionCode.Code)1431: return new SkidataEntry(action.Action);
                case (ActionCode.Code)1432: return new SkidataExit(action.Action);
                case (ActionCode.Code)1433: return new SkidataTransaction(action.Action);
                case (ActionCode.Code)1643: return new SMSCardReaderNotification(action.Action);
                case (ActionCode.Code)1642: return new SMSDoorEvent(action.Action);
                case (ActionCode.Code)1647: return new SMSIntercomNotification(action.Action);
                case (ActionCode.Code)1645: return new SMSIONotification(action.Action);
                case (ActionCode.Code)1646: return new SMSOperatorNotification(action.Action);
                case (ActionCode.Code)1644: return new SMSSystemInformation(action.Action);
                case (ActionCode.Code)1456: return new CancelExport(action.Action);
                case (ActionCode.Code)1455: return new ExportFinished(action.Action);
                case (ActionCode.Code)1454: return new ExportProgress(action.Action);
                case (ActionCode.Code)1451: return new InitializeRemoteExport(action.Action);
                case (ActionCode.Code)1450: return new SetExportMarker(action.Action);
                case (ActionCode.Code)1452: return new StartRemoteExport(action.Action);
                case (ActionCode.Code)1457: return new StartSceneStore(action.Action);
                case (ActionCode.Code)1581: return new PPDeviceAlarm(action.Action);
                case (ActionCode.Code)1583: return new PPDeviceInput(action.Action);
                case (ActionCode.Code)1589: return new PPDeviceOffline(action.Action);
                case (ActionCode.Code)1588: return new PPDeviceOnline(action.Action);
                case (ActionCode.Code)1587: return new PPInterfaceOffline(action.Action);
                case (ActionCode.Code)1586: return new PPInterfaceOnline(action.Action);
                case (ActionCode.Code)1585: return new PPQueryInterface(action.Action);
                case (ActionCode.Code)1584: return new PPSetDeviceOutput(action.Action);
                case (ActionCode.Code)1580: return new PPSubcellAlarm(action.Action);
                case (ActionCode.Code)1582: return new PPZoneAlarm(action.Action);
                case (ActionCode.Code)1365: return new BarcodeData(action.Action);
                case (ActionCode.Code)1366: return new FillingPumpStatus(action.Action);
                case (ActionCode.Code)2116: return new GamingMachine(action.Action);
                case (ActionCode.Code)1359: return new InterfaceRawAnswer(action.Action);
                case (ActionCode.Code)1358: return new InterfaceRawData(action.Action);
                // Several point of sale actions have an Ex form in the 211x range, for example
                // POSData at 1361 and POSDataEx at 2117. Each form keeps its own class.
                case (ActionCode.Code)1361: return new POSData(action.Action);
                case (ActionCode.Code)2117: return new POSDataEx(action.Action);
                case (ActionCode.Code)1360: return new POSStatus(action.Action);
                case (ActionCode.Code)1363: return new TerminalArticleData(action.Action);
                case (ActionCode.Code)1364: return new TerminalPaymentData(action.Action);
                case (ActionCode.Code)2124: return new AxleLoad(action.Action);
                case (ActionCode.Code)1480: return new GSCSVehicleAccessDenied(action.Action);
                case (ActionCode.Code)1484: return new GSCSVehicleAccessExpired(action.Action);
                case (ActionCode.Code)1482: return new GSCSVehicleAccessGranted(action.Action);
                case (ActionCode.Code)1486: return new GSCSVehicleAccessPending(action.Action);
                case (ActionCode.Code)1465: return new LogBarcodeData(action.Action);
                case (ActionCode.Code)1467: return new LogBarcodeDataLPS(action.Action);
                case (ActionCode.Code)1471: return new LogBarcodeID(action.Action);
                case (ActionCode.Code)2113: return new LogBarcodeOrderID(action.Action);
                case (ActionCode.Code)1469: return new LogNPRRecognition(action.Action);
                case (ActionCode.Code)2130: return new PlazaTransaction(action.Action);
                // In the Lenel access-control cases, each request code is followed by its Response
                // code one number higher, for example 2085 and 2086. This pairing holds through
                // 2112. There are two exceptions: LenelIntrusionZone is 2095 with its Response at
                // 2096, and LenelIntrusionZoneOutput is 2097 with its Response at 2098.
                case (ActionCode.Code)1502: return new LenelAccessEvent(action.Action);
                case (ActionCode.Code)2085: return new LenelAlarmInput(action.Action);
                case (ActionCode.Code)2086: return new LenelAlarmInputResponse(action.Action);
                case (ActionCode.Code)2087: return new LenelAlarmOutput(action.Action);
                case (ActionCode.Code)2088: return new LenelAlarmOutputResponse(action.Action);
                case (ActionCode.Code)2089: return new LenelAlarmPanel(action.Action);
                case (ActionCode.Code)2090: return new LenelAlarmPanelResponse(action.Action);
                case (ActionCode.Code)1510: return new LenelFireEvent(action.Action);
                case (ActionCode.Code)2123: return new LenelGenericEvent(action.Action);
                case (ActionCode.Code)1506: return new LenelIntercomEvent(action.Action);
                case (ActionCode.Code)2091: return new LenelIntrusionArea(action.Action);
                case (ActionCode.Code)2092: return new LenelIntrusionAreaResponse(action.Action);
                case (ActionCode.Code)2093: return new LenelIntrusionDoor(action.Action);
                case (ActionCode.Code)2094: return new LenelIntrusionDoorResponse(action.Action);
                case (ActionCode.Code)2095: return new LenelIntrusionZone(action.Action);
                case (ActionCode.Code)2097: return new LenelIntrusionZoneOutput(action.Action);
                case (ActionCode.Code)2098: return new LenelIntrusionZoneOutputResponse(action.Action);
                case (ActionCode.Code)2096: return new LenelIntrusionZoneResponse(action.Action);
                case (ActionCode.Code)2099: return new LenelOffBoardRelayOutput(action.Action);
                case (ActionCode.Code)2100: return new LenelOffBoardRelayOutputResponse(action.Action);
                case (ActionCode.Code)2101: return new LenelOnBoardRelayOutput(action.Action);
                case (ActionCode.Code)2102: return new LenelOnBoardRelayOutputResponse(action.Action);
                case (ActionCode.Code)1512: return new LenelRawData(action.Action);
                case (ActionCode.Code)2103: return new LenelReader(action.Action);
                case (ActionCode.Code)2109: return new LenelReaderInput1(action.Action);
                case (ActionCode.Code)2110: return new LenelReaderInput1Response(action.Action);
                case (ActionCode.Code)2111: return new LenelReaderInput2(action.Action);
                case (ActionCode.Code)2112: return new LenelReaderInput2Response(action.Action);
                case (ActionCode.Code)2105: return new LenelReaderOutput1(action.Action);
                case (ActionCode.Code)2106: return new LenelReaderOutput1Response(action.Action);
                case (ActionCode.Code)2107: return new LenelReaderOutput2(action.Action);
                case (ActionCode.Code)2108: return new LenelReaderOutput2Response(action.Action);
                case (ActionCode.Code)2104: return new LenelReaderResponse(action.Action);
                case (ActionCode.Code)1514: return new LenelRefreshNames(action.Action);
                case (ActionCode.Code)1500: return new LenelSecurityEvent(action.Action);
                case (ActionCode.Code)1508: return new LenelVideoEvent(action.Action);
                case (ActionCode.Code)1554: return new ImexCapacityFileAutoDeleted(action.Action);
                case (ActionCode.Code)1552: return new ImexCapacityOutOfDiskSpace(action.Action);
                case (ActionCode.Code)1550: return new ImexCapacityWarning(action.Action);
                case (ActionCode.Code)1562: return new ImexExportEventImage(action.Action);
                case (ActionCode.Code)1560: return new ImexExportImageFromDB(action.Action);
                case (ActionCode.Code)1564: return new ImexExportImageFromLiveStream(action.Action);
                case (ActionCode.Code)1460: return new LPSPositionData(action.Action);
                case (ActionCode.Code)1463: return new LPSQueryPosition(action.Action);
                case (ActionCode.Code)1704: return new VehicleMoving(action.Action);
                case (ActionCode.Code)1706: return new VehicleStop(action.Action);
                case (ActionCode.Code)1639: return new EdgeRecAddTimeRange(action.Action);
                case (ActionCode.Code)1638: return new EdgeRecAllFine(action.Action);
                case (ActionCode.Code)1637: return new EdgeRecIgnoreTimeRange(action.Action);
                case (ActionCode.Code)1446: return new CaseClosed(action.Action);
                case (ActionCode.Code)1445: return new CaseOpened(action.Action);
                // The device input and output codes 1030 to 1036 share one block of numbers with
                // the key events. KeyPressed is 1035 and KeyReleased is 1036.
                case (ActionCode.Code)1030: return new DigitalInput(action.Action);
                case (ActionCode.Code)1423: return new IOI43ResetMainboard(action.Action);
                case (ActionCode.Code)1424: return new IOI43Temperature(action.Action);
                case (ActionCode.Code)1420: return new IOI43WDActivate(action.Action);
                case (ActionCode.Code)1421: return new IOI43WDDeactivate(action.Action);
                case (ActionCode.Code)1422: return new IOI43WDTrigger(action.Action);
                case (ActionCode.Code)1035: return new KeyPressed(action.Action);
                case (ActionCode.Code)1036: return new KeyReleased(action.Action);
                case (ActionCode.Code)1444: return new ResetMainboard(action.Action);
                case (ActionCode.Code)1031: return new SetDigitalOutput(action.Action);
                case (ActionCode.Code)1032: return new SetLED(action.Action);
                case (ActionCode.Code)1033: return new SetLEDBlink(action.Action);
                case (ActionCode.Code)1443: return new Temperature(action.Action);
                case (ActionCode.Code)1440: return new WatchdogActivate(action.Action);
                case (ActionCode.Code)1441: return new WatchdogDeactivate(action.Action);
                case (ActionCode.Code)1442: return new WatchdogTrigger(action.Action);
                case (ActionCode.Code)1010: return new DeviceFound(action.Action);
                case (ActionCode.Code)1012: return new DeviceNewFirmware(action.Action);
                case (ActionCode.Code)1014: return new DevicePluginError(action.Action);
                case (ActionCode.Code)1015: return new DevicePluginState(action.Action);
                case (ActionCode.Code)1013: return new DeviceReattached(action.Action);
                case (ActionCode.Code)1011: return new DeviceRemoved(action.Action);
                case (ActionCode.Code)1405: return new SafebagClose(action.Action);
                case (ActionCode.Code)1402: return new SafebagData(action.Action);
                case (ActionCode.Code)1400: return new SafebagOpen(action.Action);
                case (ActionCode.Code)1410: return new SafebagPassingOfRiskData(action.Action);
                case (ActionCode.Code)1407: return new SafebagPassingOfRiskStart(action.Action);
                case (ActionCode.Code)1413: return new SafebagPassingOfRiskStop(action.Action);
                case (ActionCode.Code)1698: return new Counter(action.Action);
                case (ActionCode.Code)1640: return new OnvifNotificationMessage(action.Action);
                case (ActionCode.Code)1696: return new TemperatureDetection(action.Action);
                // Pan, tilt, zoom, focus and iris commands take codes 1101 to 1115, with each Stop
                // on the last code of its triple. For example, zoom uses 1107 for in, 1108 for out
                // and 1109 for stop. Pan is the exception, with Left at 1102 and Right at 1101.
                case (ActionCode.Code)1152: return new AutoFocusOff(action.Action);
                case (ActionCode.Code)1151: return new AutoFocusOn(action.Action);
                case (ActionCode.Code)1163: return new CameraAbsolutePosition(action.Action);
                case (ActionCode.Code)1159: return new CameraApplyProfile(action.Action);
                case (ActionCode.Code)2120: return new CameraAreaZoom(action.Action);
                case (ActionCode.Code)1158: return new CameraBacklightCompensationMode(action.Action);
                case (ActionCode.Code)1145: return new CameraClearPrePosText(action.Action);
                case (ActionCode.Code)1157: return new CameraDayNightMode(action.Action);
                case (ActionCode.Code)1121: return new CameraLightOff(action.Action);
                case (ActionCode.Code)1120: return new CameraLightOn(action.Action);
                case (ActionCode.Code)1154: return new CameraManualIrisOff(action.Action);
                case (ActionCode.Code)1153: return new CameraManualIrisOn(action.Action);
                case (ActionCode.Code)1123: return new CameraOff(action.Action);
                case (ActionCode.Code)1122: return new CameraOn(action.Action);
                case (ActionCode.Code)1125: return new CameraPumpOff(action.Action);
                case (ActionCode.Code)1124: return new CameraPumpOn(action.Action);
                case (ActionCode.Code)1164: return new CameraPushAF(action.Action);
                case (ActionCode.Code)1147: return new CameraRAWOutput(action.Action);
                case (ActionCode.Code)1144: return new CameraSelectCharMode(action.Action);
                case (ActionCode.Code)1146: return new CameraSetPrePosText(action.Action);
                case (ActionCode.Code)1131: return new CameraSpecFuncUOff(action.Action);
                case (ActionCode.Code)1130: return new CameraSpecFuncUOn(action.Action);
                case (ActionCode.Code)1133: return new CameraSpecFuncVOff(action.Action);
                case (ActionCode.Code)1132: return new CameraSpecFuncVOn(action.Action);
                case (ActionCode.Code)1135: return new CameraSpecFuncXOff(action.Action);
                case (ActionCode.Code)1134: return new CameraSpecFuncXOn(action.Action);
                case (ActionCode.Code)1137: return new CameraSpecFuncYOff(action.Action);
                case (ActionCode.Code)1136: return new CameraSpecFuncYOn(action.Action);
                case (ActionCode.Code)1138: return new CameraStopAll(action.Action);
                case (ActionCode.Code)1156: return new CameraTextOff(action.Action);
                case (ActionCode.Code)1155: return new CameraTextOn(action.Action);
                // Tour Start and Stop are 1118 and 1119, but Pause, Resume, Prev and Next are 1602
                // to 1605. The two halves of the tour commands therefore lie in different ranges.
                case (ActionCode.Code)1605: return new CameraTourNext(action.Action);
                case (ActionCode.Code)1602: return new CameraTourPause(action.Action);
                case (ActionCode.Code)1604: return new CameraTourPrev(action.Action);
                case (ActionCode.Code)1603: return new CameraTourResume(action.Action);
                case (ActionCode.Code)1118: return new CameraTourStart(action.Action);
                case (ActionCode.Code)1119: return new CameraTourStop(action.Action);
                case (ActionCode.Code)1149: return new CameraVersionOff(action.Action);
                case (ActionCode.Code)1148: return new CameraVersionOn(action.Action);
                case (ActionCode.Code)1129: return new CameraWashOff(action.Action);
                case (ActionCode.Code)1128: return new CameraWashOn(action.Action);
                case (ActionCode.Code)1117: return new DefaultPosCallUp(action.Action);
                case (ActionCode.Code)1142: return new DefaultPosClear(action.Action);
                case (ActionCode.Code)1140: return new DefaultPosSave(action.Action);
                case (ActionCode.Code)1127: return new FastSpeedOff(action.Action);
                case (ActionCode.Code)1126: return new FastSpeedOn(action.Action);
                case (ActionCode.Code)1111: return new FocusFar(action.Action);
                case (ActionCode.Code)1110: return new FocusNear(action.Action);
                case (ActionCode.Code)1112: return new FocusStop(action.Action);
                case (ActionCode.Code)1114: return new IrisClose(action.Action);
                case (ActionCode.Code)1113: return new IrisOpen(action.Action);
                case (ActionCode.Code)1115: return new IrisStop(action.Action);
                case (ActionCode.Code)1160: return new MoveToAbsolutePosition(action.Action);
                case (ActionCode.Code)1162: return new MoveToBySpeed(action.Action);
                case (ActionCode.Code)1161: return new MoveToRelativePosition(action.Action);
                case (ActionCode.Code)1150: return new PanAuto(action.Action);
                case (ActionCode.Code)1102: return new PanLeft(action.Action);
                case (ActionCode.Code)1101: return new PanRight(action.Action);
                case (ActionCode.Code)1103: return new PanStop(action.Action);
                case (ActionCode.Code)1116: return new PrePosCallUp(action.Action);
                // The Onvif preset call-up is 2179, a code separate from the plain PrePosCallUp at
                // 1116.
                case (ActionCode.Code)2179: return new PrePosCallUpOnvif(action.Action);
                case (ActionCode.Code)1141: return new PrePosClear(action.Action);
                case (ActionCode.Code)1139: return new PrePosSave(action.Action);
                case (ActionCode.Code)1143: return new SetCameraText(action.Action);
                case (ActionCode.Code)1105: return new TiltDown(action.Action);
                case (ActionCode.Code)1106: return new TiltStop(action.Action);
                case (ActionCode.Code)1104: return new TiltUp(action.Action);
                case (ActionCode.Code)1107: return new ZoomIn(action.Action);
                case (ActionCode.Code)1108: return new ZoomOut(action.Action);
                case (ActionCode.Code)1109: return new ZoomStop(action.Action);
                // The backup codes 1270 to 1318 mostly step by 2, with a few odd codes at 1281,
                // 1298 and 1299 in between. New entries should be checked against the existing
                // numbers instead of being continued from the pattern.
                case (ActionCode.Code)1299: return new AbortAllAutoBackups(action.Action);
                case (ActionCode.Code)1298: return new AbortAutoBackup(action.Action);
                case (ActionCode.Code)1272: return new AutoBackupCapacityMonitoringCapacityWarning(action.Action);
                case (ActionCode.Code)1274: return new AutoBackupCapacityMonitoringFileAutoDeleted(action.Action);
                case (ActionCode.Code)1270: return new AutoBackupCapacityMonitoringOutOfDiskSpace(action.Action);
                case (ActionCode.Code)1294: return new AutoBackupFileDone(action.Action);
                case (ActionCode.Code)1292: return new AutoBackupFileProgress(action.Action);
                case (ActionCode.Code)1290: return new AutoBackupFileStarted(action.Action);
                case (ActionCode.Code)1288: return new AutoBackupOperationDone(action.Action);
                case (ActionCode.Code)1286: return new AutoBackupOperationStarted(action.Action);
                case (ActionCode.Code)1284: return new AutoBackupScheduleDone(action.Action);
                case (ActionCode.Code)1282: return new AutoBackupScheduleStarted(action.Action);
                case (ActionCode.Code)1281: return new BackupEvent(action.Action);
                case (ActionCode.Code)1312: return new EventBackupDone(action.Action);
                case (ActionCode.Code)1318: return new EventBackupFileDone(action.Action);
                case (ActionCode.Code)1316: return new EventBackupFileProgress(action.Action);
                case (ActionCode.Code)1314: return new EventBackupFileStarted(action.Action);
                case (ActionCode.Code)1310: return new EventBackupStarted(action.Action);
                case (ActionCode.Code)1280: return new StartAutoBackup(action.Action);
                case (ActionCode.Code)1021: return new ABCConnect(action.Action);
                case (ActionCode.Code)1022: return new ABCDisconnect(action.Action);
                case (ActionCode.Code)1023: return new ABCPlayFile(action.Action);
                case (ActionCode.Code)1020: return new SensorAudioAlarm(action.Action);
                case (ActionCode.Code)1357: return new ACSAccessDenied(action.Action);
                case (ActionCode.Code)1356: return new ACSAccessGranted(action.Action);
                case (ActionCode.Code)1355: return new ACSRawAnswer(action.Action);
                case (ActionCode.Code)1354: return new ACSRawData(action.Action);
                case (ActionCode.Code)1351: return new ATMRawAnswer(action.Action);
                case (ActionCode.Code)1350: return new ATMRawData(action.Action);
                case (ActionCode.Code)1352: return new ATMTransaction(action.Action);
                case (ActionCode.Code)1630: return new ATMTransactionEx(action.Action);
                // Any code not listed above, including one defined by the platform but not mapped
                // here, yields null. The caller skips such a message rather than raising an error.
                default: return null;
            }
        }
    }
}
