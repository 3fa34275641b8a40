/*
 * Holds every HDCP test setting as a pair of fields: a current value that callers read and change
 * through properties, and a default that the constructor fixes. The constructor looks up each
 * setting by key in a Database instance. A stored value replaces the built-in initializer in both
 * fields, so defaults mean the values as loaded. RevertToDef copies the defaults back over the
 * current values. GetSettingsInfo reads a registry value to choose the HDCP 1.x or 2.x branch,
 * builds a text table that marks changed settings, and recomputes the flag that IsGenerateReport
 * returns, so it must run first for that flag to reflect current settings.
 */
using System;
using System.Globalization;


namespace Database
{
    public class Configure_Settings
    {
	    /// <summary>
	    /// Text built by GetSettingsInfo. It is reset to null at the start of each call, and
	    /// appending to null starts from an empty string, so no row from an earlier call carries
	    /// over.
	    /// </summary>
	    private string strinfo = null;
            /// <summary>
            /// Flag returned by IsGenerateReport. It stays true until the first GetSettingsInfo
            /// call recomputes it. Setters and RevertToDef do not touch it, so it describes the
            /// settings as they were at the last GetSettingsInfo call.
            /// </summary>
            private bool _GenerateReport = true;
	    //TE Version
	    private string _TE_VERSION = "0.4";
	    //SW Release Version
	    private string _SW_VERSION = "2.13";

	    //DEVICE (HDMI / MHL)
	    private uint _DEVICE = 0;

	    //MHL Lane Number
	    private uint _MHL_LANE = 1;
	    /// <summary>
	    /// Loaded from the store key MHL_FPLL_DIV. Like _MHL_LANE, it has a property, a default and
	    /// a reset, but it appears in no row of GetSettingsInfo.
	    /// </summary>
	    private uint _MHL_FPLL_DIV = 0;

	    //Repeat Times
	    private uint _Repeat_Times = 1;

	    //Timer Count
	    private uint _TimerCount = 60;

	    //1080p
	    //VPG Resolution (480p / 720p / 1080p)
	    private uint _VPG_EN = 2;
	    /// <summary>
	    /// No store key is read for this field, so its default stays at the initializer 0. In the
	    /// 2.x branch of GetSettingsInfo it prints under the label UseFacsimileKeys, and any value
	    /// other than 0 clears the report flag.
	    /// </summary>
	    private uint _UseTestKey = 0;

	    /// <summary>
	    /// Not loaded from the store and not printed. Only its property and RevertToDef touch it,
	    /// and RevertToDef puts it back to 2.
	    /// </summary>
	    private uint _SourceTestKey = 2;
	    //HDCP Linux Version (HDCP 1.3 / HDCP 2.2)
	    private uint _VERSION = 0;
        /// <summary>
        /// Printed and checked only in the 2.x receive-side block, which runs for DutAsSource and
        /// DutAsRepeater. A changed value clears the report flag there.
        /// </summary>
        private uint _Not_stop_hdcp_disable_error=0;

	    //DDC Clock Frequency
	    private uint _DDC_ClkFreq = 100; //unit : KHz

	    //HPD Time
	    private uint _HPD_time = 3000; //unit : ms
	    /// <summary>
	    /// Second HPD timing, loaded from the key HPD_time_CTS. In the 2.x receive-side block it
	    /// gets its own row, and a difference from its default clears the report flag.
	    /// </summary>
	    private uint _HPD_time_CTS = 100; //unit : ms
		

	    //DDC_VSYNC_EXT_VSYNC Interval
	    private uint _H_timeout_11T2 = 260; //unit : Cycle

	    //DDC_VSYNC_EXT_VSYNC Interval
	    private uint _H_timeout_11T3 = 1300; //unit : Cycle

	    //VSYNC Window Time between EXT_VSYNC
	    private uint _L_timeout_13T2 = 26; //unit : Cycle

	    //EXT_VSYNC Sending Time
	    private uint _V_timeout_02T2 = 3300; //unit : Cycle

	    //Mute de-assertion Time
	    private uint _M_timeout_10T2 = 110; //unit : Cycle

	    //AKE_Init Sending Time

	    private uint _AKE_init_send_time = 500; //unit : ms
	    /// <summary>
	    /// Loaded from the key HDCP_EN_CLR, starting at 1. It sits among the send timings but is
	    /// printed and checked in the receive-side block, not the send-side block.
	    /// </summary>
	    private uint _HDCP_EN_CLR = 1;

	    //AKE_Init Receiving Time
	    private uint _AKE_init_receive_time = 10000; //unit : ms

	    //AKE_Stored_km Receiving Time
	    private uint _AKE_Stored_km_receive_time = 5000; //unit : ms

	    //AKE_Send_H_prime Receiving Time
	    private uint _AKE_Send_H_prime_receive_time = 5000; //unit : ms

	    //LC_Init Receiving Time
	    private uint _LC_Init_receive_time = 5000; //unit : ms

	    //LC_Send_L_prime Receiving Time
	    private uint _LC_Send_L_prime_receive_time = 20; //unit : ms

	    //SKE_Send_Eks Receiving Time
	    private uint _SKE_Send_Eks_receive_time = 5000; //unit : ms

        //AUTH_done Command Pause Time
        private uint _AUTH_done_time = 500; //unit : ms

	    //trig_ddc_addr
	    private uint _trig_ddc_addr = 0;
        
	    //TE Ddc Timeout Time
	    private uint _ddc_time_out = 200; //unit : sec			
	    
	    //HDCP Disable Check Time Out
	    private uint _hdcp_dis_time_out = 1000; //unit : sec
        
	    //Normal Timeout
	    private uint _time_out = 10000; //unit : sec
	    
	    //Side Timeout
	    private uint _side_time_out = 10000; //unit : sec

        //HDCP 2.x Authentication Count 
        private uint _2xauthe_count = 0;

	    //Generete Random Flag
	    private uint _rand_gen = 1;

	    //Print Log
	    private uint _verbose = 1;

	    //Print Interim Log
	    private uint _interim_verbose = 0;

	    //DUT_Tx_Supported
	    private uint _SourceStartTestWaitTime = 0;
	    //*******************************HDCP 1.3 Settings*******************************
	    //DUT_Tx_Supported
	    private uint _1xSourceStartTestWaitTime = 0;
	    
	    //TE Ddc Timeout Time
	    private uint _1xddc_time_out = 0;
	    
	    //HDCP Disable Check Time Out
	    private uint _1xhdcp_dis_time_out = 0;
	    
	    //Repeat Normal Command Timeout
	    private uint _1xtime_out = 0;
	    
	    //Side Timeout
	    private uint _1xside_time_out = 0;

	    //Generete Random Flag
	    private uint _1xrand_gen = 0;
	    //*******************************HDCP 2.2 Settings*******************************
	    /*MHL OPERATIONAL MODES*/
	    private uint _REAUTH_REQ_OLD = 0;
	    /// <summary>
	    /// Printed in the 2.x send-side block but left out of every report check, so changing it
	    /// adds an asterisk without blocking the report.
	    /// </summary>
	    private uint _TE_ALLOW_NOT_StoredKm = 0;
	    /*****TOPOLOGY****/
	    private uint _TE_1B_CASCADE_DEPTH =0;
	    /// <summary>
	    /// The 1B depth and count are shown in the receive-side block, so DutAsSource sees them
	    /// too. The 3B, 3C11, 3C12, 3C18 and 3C19 fields that follow are shown only for
	    /// DutAsRepeater.
	    /// </summary>
	    private uint _TE_1B_DEVICE_COUNT =0;
	    /// <summary>
	    /// Each topology field is loaded from a store key spelled like the field without its
	    /// leading underscore, for example TE_3B_CASCADE_DEPTH. Its default is set in the same
	    /// step.
	    /// </summary>
	    private uint _TE_3B_CASCADE_DEPTH = 0;
	    private uint _TE_3B_DEVICE_COUNT = 0;
	    private uint _TE_3C11_CASCADE_DEPTH = 0;
	    private uint _TE_3C11_DEVICE_COUNT = 0;
	    private uint _TE_3C12_CASCADE_DEPTH = 0;
	    private uint _TE_3C12_DEVICE_COUNT = 0;
	    /// <summary>
	    /// 3C18 has only a device count and 3C19 only a cascade depth. Each is compared with its
	    /// own default in the repeater report check.
	    /// </summary>
	    private uint _TE_3C18_DEVICE_COUNT =0;
	    private uint _TE_3C19_CASCADE_DEPTH = 0;
	    //******************************TE Default Settings*******************************
	    //TE Version
	    private string _Def_TE_VERSION = "0.4";

	    //DEVICE (HDMI / MHL)
	    private uint _Def_DEVICE = 0;

	    //Repeat Times
	    private uint _Def_Repeat_Times = 1;

	    //Timer Count
	    private uint _Def_TimerCount = 60;

	    //1080p
	    //VPG Resolution(480p / 720p / 1080p)
	    private uint _Def_VPG_EN = 2;
	    /// <summary>
	    /// No store key feeds this default, so it stays 0 for the object's life. The Def_UseTestKey
	    /// setter is empty, so nothing outside can change it.
	    /// </summary>
	    private uint _Def_UseTestKey = 0;

	    /// <summary>
	    /// Like _Def_UseTestKey, it is never loaded, so it stays at 2. RevertToDef uses it to
	    /// restore _SourceTestKey.
	    /// </summary>
	    private uint _Def_SourceTestKey = 2;
        /// <summary>
        /// Set from the store together with the current value. It is the reference for the asterisk
        /// and for the receive-side report check.
        /// </summary>
        private uint _Def_Not_stop_hdcp_disable_error=0;

	    //MHL Lane Number
	    private uint _Def_MHL_LANE = 1;
	    /// <summary>
	    /// Read only by RevertToDef and the Def_MHL_FPLL_DIV getter, because no row of
	    /// GetSettingsInfo shows this setting.
	    /// </summary>
	    private uint _Def_MHL_FPLL_DIV = 0;

	    //Version (HDCP 1.3 / HDCP 2.2)
	    private uint _Def_VERSION = 0;

	    //HPD Time
	    private uint _Def_HPD_time = 3000; //unit : ms
	    /// <summary>
	    /// Starts at 100, the same as _HPD_time_CTS, and is replaced when the store holds
	    /// HPD_time_CTS. The receive-side check compares against it.
	    /// </summary>
	    private uint _Def_HPD_time_CTS = 100; //unit : ms

	    //DDC Clock Frequency
	    private uint _Def_DDC_ClkFreq = 100; //unit : KHz

	    //DDC_VSYNC_EXT_VSYNC Interval
	    private uint _Def_H_timeout_11T2 = 260; //unit : Cycle
	    /// <summary>
	    /// Starts at 1300 like _H_timeout_11T3 and is replaced together with it when the store
	    /// holds H_timeout_11T3.
	    /// </summary>
	    private uint _Def_H_timeout_11T3 = 1300;
	    
	    //VSYNC Window Time between EXT_VSYNC
	    private uint _Def_L_timeout_13T2 = 26; //unit : Cycle

	    //EXT_VSYNC Sending Time
	    private uint _Def_V_timeout_02T2 = 3300; //unit : Cycle

	    //Mute de-assertion Time
	    private uint _Def_M_timeout_10T2 = 110; //unit : Cycle

	    //AKE_Init Sending Time
	    private uint _Def_AKE_init_send_time = 500; //unit : ms
	    /// <summary>
	    /// Starts at 1 like _HDCP_EN_CLR. It is the reference for the HDCP_EN_CLR asterisk and for
	    /// the receive-side report check.
	    /// </summary>
	    private uint _Def_HDCP_EN_CLR = 1;	    //AKE_Init Receiving Time
	    /// <summary>
	    /// Default for the AKE_Init receive wait. It is 10000 ms unless the store supplies
	    /// AKE_init_receive_time, in which case it takes the stored number.
	    /// </summary>
	    private uint _Def_AKE_init_receive_time = 10000; //unit : ms

	    //AKE_Stored_km Receiving Time
	    private uint _Def_AKE_Stored_km_receive_time = 5000; //unit : ms

	    //AKE_Send_H_prime Receiving Time
	    private uint _Def_AKE_Send_H_prime_receive_time = 5000; //unit : ms

	    //LC_Init Receiving Time
	    private uint _Def_LC_Init_receive_time = 5000; //unit : ms

	    //LC_Send_L_prime Receiving Time
	    private uint _Def_LC_Send_L_prime_receive_time = 20; //unit : ms

	    //SKE_Send_Eks Receiving Time
	    private uint _Def_SKE_Send_Eks_receive_time = 5000; //unit : ms

            //AUTH_done Command Pause Time
            private uint _Def_AUTH_done_time = 500; //unit : ms

	    //trig_ddc_addr
	    private uint _Def_trig_ddc_addr = 0;

	    
	    //TE Ddc Timeout Time
	    private uint _Def_ddc_time_out = 200; //unit : sec			
	    
	    //HDCP Disable Check Time Out
	    private uint _Def_hdcp_dis_time_out = 1000; //unit : sec
        
	    //Normal Timeout
	    private uint _Def_time_out = 10000; //unit : sec
	    
	    //Side Timeout
	    private uint _Def_side_time_out = 10000; //unit : sec

        //HDCP 2.x Authentication Count 
        private uint _Def_2xauthe_count = 0;

	    //Generete Random Flag
	    private uint _Def_rand_gen = 1;

	    //Print Log
	    private uint _Def_verbose = 1;

	    //Print Interim Log
	    private uint _Def_interim_verbose = 0;

	    //DUT_Tx_Supported
	    private uint _Def_SourceStartTestWaitTime = 0;

	    /// <summary>
	    /// Defaults for REAUTH_REQ_OLD, TE_ALLOW_NOT_StoredKm and the topology settings all start
	    /// at 0. With no store values, any non-zero current value set later earns an asterisk.
	    /// </summary>
	    private uint _Def_REAUTH_REQ_OLD = 0;
	    /// <summary>
	    /// Compared only for the asterisk on the TE_ALLOW_NOT_StoredKm row. No report check reads
	    /// this default.
	    /// </summary>
	    private uint _Def_TE_ALLOW_NOT_StoredKm = 0;
	    /// <summary>
	    /// Reference for both the asterisk and the receive-side check. A 1B depth other than this
	    /// value clears the report flag for DutAsSource and DutAsRepeater.
	    /// </summary>
	    private uint _Def_TE_1B_CASCADE_DEPTH = 0;
	    private uint _Def_TE_1B_DEVICE_COUNT = 0;
	    /// <summary>
	    /// The 3B to 3C19 defaults below are read only by the repeater block of GetSettingsInfo, by
	    /// RevertToDef and by the Def_ getters.
	    /// </summary>
	    private uint _Def_TE_3B_CASCADE_DEPTH = 0;
	    private uint _Def_TE_3B_DEVICE_COUNT = 0;
	    private uint _Def_TE_3C11_CASCADE_DEPTH = 0;
	    private uint _Def_TE_3C11_DEVICE_COUNT = 0;
	    private uint _Def_TE_3C12_CASCADE_DEPTH = 0;
	    private uint _Def_TE_3C12_DEVICE_COUNT = 0;
	    private uint _Def_TE_3C18_DEVICE_COUNT = 0;
	    private uint _Def_TE_3C19_CASCADE_DEPTH = 0;
	    
	    /********************************1.x Default Settings*******************************/
	    //DUT_Tx_Supported
	    private uint _Def_1xSourceStartTestWaitTime = 0;
	    
	    //TE Ddc Timeout Time
	    private uint _Def_1xddc_time_out = 0;
	    
	    //HDCP Disable Check Time Out
	    private uint _Def_1xhdcp_dis_time_out = 0;
	    
	    //Repeat Normal Command Timeout
	    private uint _Def_1xtime_out = 0;
	    
	    //Side Timeout
	    private uint _Def_1xside_time_out = 0;

	    //Generete Random Flag
	    private uint _Def_1xrand_gen = 0;
	    //**********************************1.x Settings*************************************/
	    //Repeat Times
	    private uint _1xRepeat_Times = 0;

	    //Timer Count
	    private uint _1xTimerCount = 0;

	    //HPD_time
	    private uint _1xHPD_time = 0;

	    //AUTH_done Command Delay Time
	    private uint _1xAUTH_done_time = 0;

	    //DUT_Max_KSV
	    private uint _1xmax_ksv = 0;

	    //大画面(720 * 480p60 / 720 * 576p50)試験有効無効指定
	    private uint _1xmonitor_pattern = 0;

	    //HPD信号　制御無効フラグ
	    private uint _1xcp_edid_hpd = 0;

	    //認証回数
	    private uint _1xauthe_count = 0;

	    //DUT_Hdcp1.1_Supported
	    private uint _1xsink_1_1_feature_supported = 0;

	    //DUT_Hdcp2.x_Supported
	    private uint _1xsink_hdcp2x_supported = 0;

	    //1x　HPD手動生成機能(3CI02)
	    private uint _1x_3CI02_Manual_HPD_supported = 0;

	    //DVI認証後BStatus取得(3A03)
	    private uint _1xDVI_EnPOS_V27_Mode = 0;

	    ////HDCP 1.x関連
	    //Default
	    private uint _Def_1xRepeat_Times = 0;

	    //Default
	    private uint _Def_1xTimerCount = 0;

	    //Default
	    private uint _Def_1xHPD_time = 0;

	    //Default
	    private uint _Def_1xAUTH_done_time = 0;

	    //Default
	    private uint _Def_1xmax_ksv = 0;

	    //Default
	    private uint _Def_1xmonitor_pattern = 0;

	    //Default
	    private uint _Def_1xcp_edid_hpd = 0;

	    //Default
	    private uint _Def_1xauthe_count = 0;

	    //Default
	    private uint _Def_1xsink_1_1_feature_supported = 0;

	    //Default
	    private uint _Def_1xsink_hdcp2x_supported = 0;

	    //Default
	    private uint _Def_1x_3CI02_Manual_HPD_supported = 0;

	    //Default
	    private uint _Def_1xDVI_EnPOS_V27_Mode = 0;



	    //*************************************************************************/
    

        public Configure_Settings(uint HDCPVersion = 0)
        {
            // One Database instance serves every lookup below. Each lookup uses a fixed key
            // string, and keys that start with 1x fill the HDCP 1.x fields rather than the
            // unprefixed ones.
            Database db = new Database();

            //TE Version
            string tempstr = null;


            // tempstr is reused for every key. Each block tests it right after its own lookup, so
            // a null from one key does not carry into the next block.
            tempstr = db.GetStrValue("TE_VERSION");

            if (tempstr != null)
            {
                // The stored text is reformatted with two decimals, e.g. "0.4" becomes "0.40". A
                // non-numeric value throws from the constructor. The decimal point is "." whatever
                // the current culture.
                _TE_VERSION = Convert.ToDouble(tempstr, CultureInfo.InvariantCulture).ToString("0.00", CultureInfo.InvariantCulture);
                // The default copies the reformatted text, and GetSettingsInfo compares the two as
                // strings. Example: after "0.4" is loaded both hold "0.40", so setting TE_VERSION
                // to "0.4" later marks the row with an asterisk even though the number is the
                // same.
                _Def_TE_VERSION = _TE_VERSION;
            }


            //DEVICE (HDMI / MHL)
            tempstr = db.GetStrValue("DEVICE");

            if (tempstr != null)
            {
                // Only the exact text HDMI gives 0, because == on strings is case-sensitive. Any
                // other stored text, including hdmi or MHL, gives 1. The values 2 and 3, which
                // GetSettingsInfo can display, come only through the DEVICE setter.
                _DEVICE = tempstr == "HDMI" ? (uint)0 : (uint)1;
                _Def_DEVICE = _DEVICE;
            }


            //Repeat Times
            tempstr = db.GetStrValue("Repeat_Times");

            if (tempstr != null)
            {
                // Convert.ToUInt32 throws FormatException for text that is not a whole number, and
                // OverflowException for a negative number or one above 4294967295. Neither is
                // caught, so one bad stored value aborts construction.
                _Repeat_Times = Convert.ToUInt32(tempstr);
                // Each default is assigned right after its current field, so the two are equal
                // when construction ends. An asterisk in GetSettingsInfo therefore marks a change
                // made later through a setter.
                _Def_Repeat_Times = _Repeat_Times;
            }

            // The 1x keys fill a separate set of fields, so the 1.x and 2.x branches of
            // GetSettingsInfo never share a repeat count.
            tempstr = db.GetStrValue("1xRepeat_Times");

            if (tempstr != null)
            {
                _1xRepeat_Times = Convert.ToUInt32(tempstr);
                _Def_1xRepeat_Times = _1xRepeat_Times;
            }


            //Timer Count
            tempstr = db.GetStrValue("TimerCount");

            if (tempstr != null)
            {
                // TimerCount has a property, a default and a reset, but GetSettingsInfo prints no
                // row for it in either branch.
                _TimerCount = Convert.ToUInt32(tempstr);
                _Def_TimerCount = _TimerCount;
            }

            tempstr = db.GetStrValue("1xTimerCount");

            if (tempstr != null)
            {
                // The 1x timer count is loaded and reset like the others, but no row in
                // GetSettingsInfo shows it.
                _1xTimerCount = Convert.ToUInt32(tempstr);
                _Def_1xTimerCount = _1xTimerCount;
            }



            //MHL Lane Number
            tempstr = db.GetStrValue("MHL_LANE");

            if (tempstr != null)
            {
                // The lane number is loaded and kept, but GetSettingsInfo prints no row for it.
                _MHL_LANE = Convert.ToUInt32(tempstr);

                _Def_MHL_LANE = _MHL_LANE;
            }

            tempstr = db.GetStrValue("MHL_FPLL_DIV");

            if (tempstr != null)
            {
                _MHL_FPLL_DIV = Convert.ToUInt32(tempstr);

                _Def_MHL_FPLL_DIV = _MHL_FPLL_DIV;
            }


            //HDCP Linux Version (HDCP 1.3 / HDCP 2.2)
            _Def_VERSION = _VERSION;


            //HPD Time
            tempstr = db.GetStrValue("HPD_time");

            if (tempstr != null)
            {
                // Printed in the 2.x receive-side block. A difference from the loaded default
                // clears the report flag for DutAsSource and DutAsRepeater.
                _HPD_time = Convert.ToUInt32(tempstr);

                _Def_HPD_time = _HPD_time;
            }


            //HPD Time
            tempstr = db.GetStrValue("HPD_time_CTS");

            if (tempstr != null)
            {
                _HPD_time_CTS = Convert.ToUInt32(tempstr);

                _Def_HPD_time_CTS = _HPD_time_CTS;
            }


            // The 1.x branch prints 1xHPD_time under the label HPD_time, the same label the 2.x
            // branch uses for _HPD_time.
            tempstr = db.GetStrValue("1xHPD_time");

            if (tempstr != null)
            {
                _1xHPD_time = Convert.ToUInt32(tempstr);

                _Def_1xHPD_time = _1xHPD_time;
            }



            //DDC Clock Frequency
            tempstr = db.GetStrValue("DDC_ClkFreq");

            if (tempstr != null)
            {
                // One DDC clock field serves both branches. The 2.x and 1.x send-side blocks print
                // the same field with KHz appended, and no report check includes it.
                _DDC_ClkFreq = Convert.ToUInt32(tempstr);

                _Def_DDC_ClkFreq = _DDC_ClkFreq;
            }





            //DDC_VSYNC_EXT_VSYNC Interval
            tempstr = db.GetStrValue("H_timeout_11T2");

            if (tempstr != null)
            {
                // 11T2 and 11T3 are both in the receive-side report check, so a change to either
                // from its loaded value clears the flag.
                _H_timeout_11T2 = Convert.ToUInt32(tempstr);

                _Def_H_timeout_11T2 = _H_timeout_11T2;
            }


            //DDC_VSYNC_EXT_VSYNC Interval
            tempstr = db.GetStrValue("H_timeout_11T3");

            if (tempstr != null)
            {
                _H_timeout_11T3 = Convert.ToUInt32(tempstr);

                _Def_H_timeout_11T3 = _H_timeout_11T3;
            }


            //VSYNC Window Time between EXT_VSYNC
            tempstr = db.GetStrValue("L_timeout_13T2");

            if (tempstr != null)
            {
                // Shown and checked only in the 2.x receive-side block. It is loaded from the key
                // L_timeout_13T2.
                _L_timeout_13T2 = Convert.ToUInt32(tempstr);

                _Def_L_timeout_13T2 = _L_timeout_13T2;
            }


            //trig_ddc_addr
            tempstr = db.GetStrValue("trig_ddc_addr");

            if (tempstr != null)
            {
                // Parsed as a decimal number: Convert.ToUInt32 on a string accepts an optional
                // sign and digits, not a hexadecimal form such as 0x3A, which throws
                // FormatException.
                _trig_ddc_addr = Convert.ToUInt32(tempstr);

                _Def_trig_ddc_addr = _trig_ddc_addr;
            }


            //AUTH_done Command Pause Time
            tempstr = db.GetStrValue("AUTH_done_time");

            if (tempstr != null)
            {
                // Printed in every 2.x mode and part of the shared report check at the end of that
                // branch.
                _AUTH_done_time = Convert.ToUInt32(tempstr);

                _Def_AUTH_done_time = _AUTH_done_time;
            }

            //AUTH_done Command Pause Time
            tempstr = db.GetStrValue("1xAUTH_done_time");

            if (tempstr != null)
            {
                // The 1x delay is loaded and reset, but the 1.x branch of GetSettingsInfo does not
                // print it.
                _1xAUTH_done_time = Convert.ToUInt32(tempstr);

                _Def_1xAUTH_done_time = _1xAUTH_done_time;
            }


            //TE Ddc Timeout Time
            tempstr = db.GetStrValue("ddc_time_out");

            if (tempstr != null)
            {
                // Part of the shared 2.x rows and the final shared check.
                _ddc_time_out = Convert.ToUInt32(tempstr);

                _Def_ddc_time_out = _ddc_time_out;
            }

            //TE Ddc Timeout Time
            tempstr = db.GetStrValue("1xddc_time_out");

            if (tempstr != null)
            {
                // The 1x timeouts start at 0 instead of sharing the 2.x initializers, so without
                // store keys every 1x timeout is 0.
                _1xddc_time_out = Convert.ToUInt32(tempstr);

                _Def_1xddc_time_out = _1xddc_time_out;
            }


            //HDCP Disable Check Time Out
            tempstr = db.GetStrValue("hdcp_dis_time_out");

            if (tempstr != null)
            {
                // Shared 2.x row. Its default is the loaded value, or 1000 if the key is absent.
                _hdcp_dis_time_out = Convert.ToUInt32(tempstr);

                _Def_hdcp_dis_time_out = _hdcp_dis_time_out;
            }

            //HDCP Disable Check Time Out
            tempstr = db.GetStrValue("1xhdcp_dis_time_out");

            if (tempstr != null)
            {
                _1xhdcp_dis_time_out = Convert.ToUInt32(tempstr);
                _Def_1xhdcp_dis_time_out = _1xhdcp_dis_time_out;
            }

            //Normal Timeout
            tempstr = db.GetStrValue("time_out");

            if (tempstr != null)
            {
                // Printed in the shared 2.x rows as time_out. Its 1x counterpart below appears in
                // the 1.x rows as g_time_out.
                _time_out = Convert.ToUInt32(tempstr);
                _Def_time_out = _time_out;
            }

            //Normal Timeout
            tempstr = db.GetStrValue("1xtime_out");

            if (tempstr != null)
            {
                // Shown in every 1.x mode under the label g_time_out. The 1.x branch never changes
                // the report flag, so it does not block a report.
                _1xtime_out = Convert.ToUInt32(tempstr);

                _Def_1xtime_out = _1xtime_out;
            }




            //Side Timeout
            tempstr = db.GetStrValue("side_time_out");

            if (tempstr != null)
            {
                // The 2.x branch prints this row only for DutAsRepeater, but the shared check
                // compares it in every 2.x mode.
                _side_time_out = Convert.ToUInt32(tempstr);

                _Def_side_time_out = _side_time_out;
            }

            //Side Timeout
            tempstr = db.GetStrValue("1xside_time_out");

            if (tempstr != null)
            {
                // Loaded and reset, but not printed by the 1.x branch.
                _1xside_time_out = Convert.ToUInt32(tempstr);
                _Def_1xside_time_out = _1xside_time_out;
            }


            //Generete Random Flag
            tempstr = db.GetStrValue("rand_gen");

            if (tempstr != null)
            {
                // Part of the shared 2.x rows and check. The 1.x send-side rows print _1xrand_gen
                // under the same rand_gen label.
                _rand_gen = Convert.ToUInt32(tempstr);
                _Def_rand_gen = _rand_gen;
            }

            //Generete Random Flag
            tempstr = db.GetStrValue("1xrand_gen");

            if (tempstr != null)
            {
                _1xrand_gen = Convert.ToUInt32(tempstr);
                _Def_1xrand_gen = _1xrand_gen;
            }


            //Print Log
            tempstr = db.GetStrValue("verbose");

            if (tempstr != null)
            {
                // Logging flags are checked for the report like the timings, so changing verbose
                // from its loaded value clears the flag in the 2.x branch.
                _verbose = Convert.ToUInt32(tempstr);
                _Def_verbose = _verbose;
            }


            tempstr = db.GetStrValue("interim_verbose");

            if (tempstr != null)
            {
                // Checked in the same final shared 2.x check as verbose.
                _interim_verbose = Convert.ToUInt32(tempstr);

                _Def_interim_verbose = _interim_verbose;
            }


            // The key text, 1xMAX_KSV, is written out here and is not derived from the field name,
            // so renaming the field does not change which key is read.
            tempstr = db.GetStrValue("1xMAX_KSV");


            if (tempstr != null)
            {
                _1xmax_ksv = Convert.ToUInt32(tempstr);
                _Def_1xmax_ksv = _1xmax_ksv;
            }





            tempstr = db.GetStrValue("1xMonitor_Pattern_Supported");


            if (tempstr != null)
            {
                // Read as a number. GetSettingsInfo prints 0 as 720*480P60 and any other value as
                // 720*576P50.
                _1xmonitor_pattern = Convert.ToUInt32(tempstr);

                _Def_1xmonitor_pattern = _1xmonitor_pattern;
            }



            tempstr = db.GetStrValue("1xCP-EDID_HPD");


            if (tempstr != null)
            {
                // GetSettingsInfo shows 0 as No and any other value as Yes.
                _1xcp_edid_hpd = Convert.ToUInt32(tempstr);

                _Def_1xcp_edid_hpd = _1xcp_edid_hpd;
            }


            tempstr = db.GetStrValue("1xAuthe_Count");


            if (tempstr != null)
            {
                // Shown as authe_count in the 1.x receive-side rows. The 2.x branch prints
                // _2xauthe_count under that label instead.
                _1xauthe_count = Convert.ToUInt32(tempstr);

                _Def_1xauthe_count = _1xauthe_count;
            }




            tempstr = db.GetStrValue("1x1.1_Feature_Supported");


            if (tempstr != null)
            {
                // Printed under the label 1.1_Feature_Supported in the 1.x send-side rows, for
                // DutAsSink and DutAsRepeater.
                _1xsink_1_1_feature_supported = Convert.ToUInt32(tempstr);

                _Def_1xsink_1_1_feature_supported = _1xsink_1_1_feature_supported;
            }


            tempstr = db.GetStrValue("1xsink_hdcp2x_supported");


            if (tempstr != null)
            {
                // Printed as DUT_Hdcp2x_Supported in the 1.x send-side rows. The 2.x branch does
                // not show it.
                _1xsink_hdcp2x_supported = Convert.ToUInt32(tempstr);

                _Def_1xsink_hdcp2x_supported = _1xsink_hdcp2x_supported;
            }



            tempstr = db.GetStrValue("1x_3CI02_Manual_HPD_supported");


            if (tempstr != null)
            {
                // Printed as DUT_1x_3CI02_Manual_HPD_supported in the 1.x send-side rows.
                _1x_3CI02_Manual_HPD_supported = Convert.ToUInt32(tempstr);

                _Def_1x_3CI02_Manual_HPD_supported = _1x_3CI02_Manual_HPD_supported;
            }


            tempstr = db.GetStrValue("1xDVI_EnPOS_V27_Mode");


            if (tempstr != null)
            {
                // Printed as DVI_EnPOS_V27_Mode in the 1.x send-side rows.
                _1xDVI_EnPOS_V27_Mode = Convert.ToUInt32(tempstr);

                _Def_1xDVI_EnPOS_V27_Mode = _1xDVI_EnPOS_V27_Mode;
            }


            //DUT_Tx_Supported
            tempstr = db.GetStrValue("SourceStartTestWaitTime");

            if (tempstr != null)
            {
                // The 2.x branch prints and checks this value only for DutAsRepeater.
                _SourceStartTestWaitTime = Convert.ToUInt32(tempstr);

                _Def_SourceStartTestWaitTime = _SourceStartTestWaitTime;
            }



            //DUT_Tx_Supported
            tempstr = db.GetStrValue("1xSourceStartTestWaitTime");

            if (tempstr != null)
            {
                // Shown only when the 1.x branch runs for DutAsRepeater, because its row sits
                // inside the receive-side block.
                _1xSourceStartTestWaitTime = Convert.ToUInt32(tempstr);
                _Def_1xSourceStartTestWaitTime = _1xSourceStartTestWaitTime;
            }


            tempstr = db.GetStrValue("VPG_EN");


            if (tempstr != null)
            {
                // Stored as a number. GetSettingsInfo prints 1 as 480p, 2 as 720p, 3 as 1080p and
                // any other value, including 0, as NOPE, so the built-in 2 prints as 720p.
                _VPG_EN = Convert.ToUInt32(tempstr);

                _Def_VPG_EN = _VPG_EN;
            }


            tempstr = db.GetStrValue("Not_stop_hdcp_disable_error");


            if (tempstr != null)
            {
                _Not_stop_hdcp_disable_error = Convert.ToUInt32(tempstr);

                _Def_Not_stop_hdcp_disable_error = _Not_stop_hdcp_disable_error;
            }



            //m_V_timeout_02T2
            tempstr = db.GetStrValue("V_timeout_02T2");

            if (tempstr != null)
            {
                // Shown and checked in the 2.x receive-side block together with the other
                // cycle-count timings.
                _V_timeout_02T2 = Convert.ToUInt32(tempstr);

                _Def_V_timeout_02T2 = _V_timeout_02T2;
            }


            //Mute de-assertion Time
            tempstr = db.GetStrValue("M_timeout_10T2");

            if (tempstr != null)
            {
                _M_timeout_10T2 = Convert.ToUInt32(tempstr);

                _Def_M_timeout_10T2 = _M_timeout_10T2;
            }




            //AKE_Init Sending Time
            tempstr = db.GetStrValue("AKE_init_send_time");

            if (tempstr != null)
            {
                // The only send-side value in a report check. VPG_EN, DDC_ClkFreq and
                // TE_ALLOW_NOT_StoredKm are shown next to it but never compared for the flag.
                _AKE_init_send_time = Convert.ToUInt32(tempstr);

                _Def_AKE_init_send_time = _AKE_init_send_time;
            }



            tempstr = db.GetStrValue("HDCP_EN_CLR");

            if (tempstr != null)
            {
                _HDCP_EN_CLR = Convert.ToUInt32(tempstr);

                _Def_HDCP_EN_CLR = _HDCP_EN_CLR;
            }


            //AKE_Init Receive Time
            tempstr = db.GetStrValue("AKE_init_receive_time");

            if (tempstr != null)
            {
                // This and the four receive times that follow are all in the receive-side report
                // check. A change to any one clears the flag.
                _AKE_init_receive_time = Convert.ToUInt32(tempstr);

                _Def_AKE_init_receive_time = _AKE_init_receive_time;
            }


            //AKE_Stored_km Receive Time
            tempstr = db.GetStrValue("AKE_Stored_km_receive_time");

            if (tempstr != null)
            {
                _AKE_Stored_km_receive_time = Convert.ToUInt32(tempstr);

                _Def_AKE_Stored_km_receive_time = _AKE_Stored_km_receive_time;
            }


            //AKE_Send_H_prime Receive Time
            tempstr = db.GetStrValue("AKE_Send_H_prime_receive_time");

            if (tempstr != null)
            {
                _AKE_Send_H_prime_receive_time = Convert.ToUInt32(tempstr);

                _Def_AKE_Send_H_prime_receive_time = _AKE_Send_H_prime_receive_time;
            }


            //LC_Init Receive Time
            tempstr = db.GetStrValue("LC_Init_receive_time");

            if (tempstr != null)
            {
                _LC_Init_receive_time = Convert.ToUInt32(tempstr);

                _Def_LC_Init_receive_time = _LC_Init_receive_time;
            }


            //LC_Send_L_prime Receive Time
            tempstr = db.GetStrValue("LC_Send_L_prime_receive_time");

            if (tempstr != null)
            {
                // The built-in 20 ms is far shorter than the other receive times of 5000 or 10000
                // ms. The store can override it like any other value.
                _LC_Send_L_prime_receive_time = Convert.ToUInt32(tempstr);

                _Def_LC_Send_L_prime_receive_time = _LC_Send_L_prime_receive_time;
            }


            //SKE_Send_Eks Receive Time
            tempstr = db.GetStrValue("SKE_Send_Eks_receive_time");

            if (tempstr != null)
            {
                _SKE_Send_Eks_receive_time = Convert.ToUInt32(tempstr);

                _Def_SKE_Send_Eks_receive_time = _SKE_Send_Eks_receive_time;
            }




            ///////////////////////////src part///////////////////////////
            tempstr = db.GetStrValue("REAUTH_REQ_OLD");

            if (tempstr != null)
            {
                // Printed and checked in every 2.x mode, not only for one role, because its row
                // comes before the role tests.
                _REAUTH_REQ_OLD = Convert.ToUInt32(tempstr);

                _Def_REAUTH_REQ_OLD = _REAUTH_REQ_OLD;
            }



            tempstr = db.GetStrValue("TE_ALLOW_NOT_StoredKm");

            if (tempstr != null)
            {
                _TE_ALLOW_NOT_StoredKm = Convert.ToUInt32(tempstr);

                _Def_TE_ALLOW_NOT_StoredKm = _TE_ALLOW_NOT_StoredKm;
            }
            tempstr = db.GetStrValue("TE_1B_CASCADE_DEPTH");

            if (tempstr != null)
            {
                // The 1B keys follow the same load pattern as the others: a present key sets both
                // the current value and its default.
                _TE_1B_CASCADE_DEPTH = Convert.ToUInt32(tempstr);

                _Def_TE_1B_CASCADE_DEPTH = _TE_1B_CASCADE_DEPTH;
            }


            tempstr = db.GetStrValue("TE_1B_DEVICE_COUNT");

            if (tempstr != null)
            {
                _TE_1B_DEVICE_COUNT = Convert.ToUInt32(tempstr);

                _Def_TE_1B_DEVICE_COUNT = _TE_1B_DEVICE_COUNT;
            }

            tempstr = db.GetStrValue("TE_3B_CASCADE_DEPTH");

            if (tempstr != null)
            {
                _TE_3B_CASCADE_DEPTH = Convert.ToUInt32(tempstr);

                _Def_TE_3B_CASCADE_DEPTH = _TE_3B_CASCADE_DEPTH;
            }

            tempstr = db.GetStrValue("TE_3B_DEVICE_COUNT");

            if (tempstr != null)
            {
                _TE_3B_DEVICE_COUNT = Convert.ToUInt32(tempstr);

                _Def_TE_3B_DEVICE_COUNT = _TE_3B_DEVICE_COUNT;
            }


            tempstr = db.GetStrValue("TE_3C11_CASCADE_DEPTH");

            if (tempstr != null)
            {
                _TE_3C11_CASCADE_DEPTH = Convert.ToUInt32(tempstr);

                _Def_TE_3C11_CASCADE_DEPTH = _TE_3C11_CASCADE_DEPTH;
            }

            tempstr = db.GetStrValue("TE_3C11_DEVICE_COUNT");

            if (tempstr != null)
            {
                _TE_3C11_DEVICE_COUNT = Convert.ToUInt32(tempstr);

                _Def_TE_3C11_DEVICE_COUNT = _TE_3C11_DEVICE_COUNT;
            }

            tempstr = db.GetStrValue("TE_3C12_CASCADE_DEPTH");

            if (tempstr != null)
            {
                _TE_3C12_CASCADE_DEPTH = Convert.ToUInt32(tempstr);

                _Def_TE_3C12_CASCADE_DEPTH = _TE_3C12_CASCADE_DEPTH;
            }


            tempstr = db.GetStrValue("TE_3C12_DEVICE_COUNT");

            if (tempstr != null)
            {
                _TE_3C12_DEVICE_COUNT = Convert.ToUInt32(tempstr);

                _Def_TE_3C12_DEVICE_COUNT = _TE_3C12_DEVICE_COUNT;
            }

            tempstr = db.GetStrValue("TE_3C18_DEVICE_COUNT");

            if (tempstr != null)
            {
                _TE_3C18_DEVICE_COUNT = Convert.ToUInt32(tempstr);

                _Def_TE_3C18_DEVICE_COUNT = _TE_3C18_DEVICE_COUNT;
            }


            tempstr = db.GetStrValue("TE_3C19_CASCADE_DEPTH");

            if (tempstr != null)
            {
                _TE_3C19_CASCADE_DEPTH = Convert.ToUInt32(tempstr);

                _Def_TE_3C19_CASCADE_DEPTH = _TE_3C19_CASCADE_DEPTH;
            }

            // Read last. It fills the authe_count row of the 2.x receive-side block but is part of
            // no report check.
            tempstr = db.GetStrValue("2xAuthe_Count");


            if (tempstr != null)
            {
                _2xauthe_count = Convert.ToUInt32(tempstr);

                _Def_2xauthe_count = _2xauthe_count;
            }

        }


        //TE Version
        public string TE_VERSION
        {
            // The setter stores any string without parsing it. GetSettingsInfo compares it with
            // the default as text, so a different spelling of the same number still counts as
            // changed.
            get { return this._TE_VERSION; }
            set { _TE_VERSION = value; }
        }

        //SW Release Version
        public string SW_VERSION
        {
            // Not loaded, not compared with a default and not reset by RevertToDef. Its row never
            // carries an asterisk.
            get { return this._SW_VERSION; }
            set { _SW_VERSION = value; }
        }

        //DEVICE (HDMI / MHL)
        public uint DEVICE
        {
            // Accepts any uint. GetSettingsInfo prints 2 as MHL-HDMI and anything above 2 as
            // MHL-MHL, although the constructor only produces 0 or 1.
            get { return this._DEVICE; }
            set { _DEVICE = value; }
        }

        //MHL Lane Number
        public uint MHL_LANE
        {
            get { return this._MHL_LANE; }
            set { _MHL_LANE = value; }
        }


        //MHL Lane Number
        public uint MHL_FPLL_DIV
        {
            get { return this._MHL_FPLL_DIV; }
            set { _MHL_FPLL_DIV = value; }
        }

        //Version (HDCP 1.3 / HDCP 2.2)
        public uint VERSION
        {
            // GetSettingsInfo overwrites this field from the registry on every call. A value set
            // here only decides the asterisk on that call's VERSION row and is then replaced by 0
            // or 2.
            get { return this._VERSION; }
            set { _VERSION = value; }
        }

        public uint Not_stop_hdcp_disable_error
        {
            // Plain access. A changed value takes effect for the report flag at the next
            // GetSettingsInfo call that runs the 2.x receive-side block.
            get { return this._Not_stop_hdcp_disable_error; }
            set { _Not_stop_hdcp_disable_error = value; }
        }


        //Repeat Times
        public uint Repeat_Times
        {
            get { return this._Repeat_Times; }
            set { _Repeat_Times = value; }
        }
        //Repeat Times
        public uint OneXRepeat_Times
        {
            // The OneX properties wrap the 1x fields. The 1.x branch of GetSettingsInfo reads
            // these, not the unprefixed ones.
            get { return this._1xRepeat_Times; }
            set { _1xRepeat_Times = value; }
        }
        //Timer Count
        public uint TimerCount
        {
            get { return this._TimerCount; }
            set { _TimerCount = value; }
        }
        //Timer Count
        public uint OneXTimerCount
        {
            get { return this._1xTimerCount; }
            set { _1xTimerCount = value; }
        }

	    //HPD Time
	    public uint HPD_time
	    {
            // Changing this after construction makes the next 2.x receive-side block print an
            // asterisk and clear the report flag.
            get { return this._HPD_time; }
            set { _HPD_time = value; }
	    }
	    //HPD Time
	    public uint HPD_time_CTS
	    {
            get { return this._HPD_time_CTS; }
            set { _HPD_time_CTS = value; }
	    }


	    //HPD Time
	    public uint OneXHPD_time
	    {
            // Used only by the 1.x receive-side rows, under the label HPD_time.
            get { return this._1xHPD_time; }
            set { _1xHPD_time = value; }
	    }
	    //DDC Clock Frequency
	    public uint DDC_ClkFreq
	    {
            // The value is in KHz, and GetSettingsInfo appends that unit to it.
            get { return this._DDC_ClkFreq; }
            set { _DDC_ClkFreq = value; }
	    }
	    //DDC_VSYNC_EXT_VSYNC Interval
	    public uint H_timeout_11T2
	    {
            get { return this._H_timeout_11T2; }
            set { _H_timeout_11T2 = value; }
	    }
	    //DDC_VSYNC_EXT_VSYNC Interval
	    public uint H_timeout_11T3
	    {
            get { return this._H_timeout_11T3; }
            set { _H_timeout_11T3 = value; }
	    }
	    //VSYNC Window Time between EXT_VSYNC
	    public uint L_timeout_13T2
	    {
            get { return this._L_timeout_13T2; }
            set { _L_timeout_13T2 = value; }
	    }

        //AUTH_done Command Pause Time
	    public uint AUTH_done_time
	    {
            // Changing this affects the report flag in every 2.x mode, because its check is in the
            // shared block.
            get { return this._AUTH_done_time; }
            set { _AUTH_done_time = value; }
	    }

	    //AUTH_done Command Delay Time
	    public uint OneXAUTH_done_time
	    {
            get { return this._1xAUTH_done_time; }
            set { _1xAUTH_done_time = value; }
	    }
	    //trig_ddc_addr
	    public uint trig_ddc_addr
	    {
            // The getter returns the stored number, and GetSettingsInfo prints it in decimal.
            get { return this._trig_ddc_addr; }
            set { _trig_ddc_addr = value; }
	    }
	    //TE Ddc Timeout Time
	    public uint ddc_time_out
	    {
            get { return this._ddc_time_out; }
            set { _ddc_time_out = value; }
	    }
	    //TE Ddc Timeout Time
	    public uint OneXddc_time_out
	    {
            get { return this._1xddc_time_out; }
            set { _1xddc_time_out = value; }
	    }
	    //HDCP Disable Check Time Out
	    public uint hdcp_dis_time_out
	    {
            get { return this._hdcp_dis_time_out; }
            set { _hdcp_dis_time_out = value; }
	    }
	    //HDCP Disable Check Time Out
	    public uint OneXhdcp_dis_time_out
	    {
            get { return this._1xhdcp_dis_time_out; }
            set { _1xhdcp_dis_time_out = value; }
	    }
	    //Normal Timeout
	    public uint time_out
	    {
            get { return this._time_out; }
            set { _time_out = value; }
	    }
	    //Repeat Normal Command Timeout
	    public uint OneXtime_out
	    {
            get { return this._1xtime_out; }
            set { _1xtime_out = value; }
	    }
	    //Side Timeout
	    public uint side_time_out
	    {
            // Printed only for DutAsRepeater, but changing it clears the report flag in any 2.x
            // mode.
            get { return this._side_time_out; }
            set { _side_time_out = value; }
	    }
	    //Side Timeout
	    public uint OneXside_time_out
	    {
            get { return this._1xside_time_out; }
            set { _1xside_time_out = value; }
	    }
	    //Authentication Count
        public uint OneXauthe_count
        {
            // Printed only in the 1.x branch, which leaves the report flag alone, so this value
            // never affects IsGenerateReport.
            get { return this._1xauthe_count; }
            set { _1xauthe_count = value; }
        }


       //HDCP 2.x Authentication Count 
        public uint TwoXauthe_count
        {
            // Printed in the 2.x receive-side block but not checked, so a new count shows an
            // asterisk without blocking the report.
            get { return this._2xauthe_count; }
            set { _2xauthe_count = value; }
        }

        //Generete Random Flag
	    public uint rand_gen
	    {
            get { return this._rand_gen; }
            set { _rand_gen = value; }
	    }
	    //Generete Random Flag
	    public uint OneXrand_gen
	    {
            get { return this._1xrand_gen; }
            set { _1xrand_gen = value; }
	    }

        //Print Log
	        public uint verbose
	    {
            get { return this._verbose; }
            set { _verbose = value; }
	    }
	    //Print Interim Log
	        public uint interim_verbose
	    {
            get { return this._interim_verbose; }
            set { _interim_verbose = value; }
	    }

	    public uint OneXmax_ksv
	    {
            // Shown as max_ksv in the 1.x receive-side rows, for DutAsSource and DutAsRepeater.
            get { return this._1xmax_ksv; }
            set { _1xmax_ksv = value; }
	    }
	    public uint OneXmonitor_pattern
	    {
            // Any non-zero value selects the 720*576P50 text in GetSettingsInfo.
            get { return this._1xmonitor_pattern; }
            set { _1xmonitor_pattern = value; }
	    }
	    public uint OneXcp_edid_hpd
	    {
            // Any non-zero value prints as Yes.
            get { return this._1xcp_edid_hpd; }
            set { _1xcp_edid_hpd = value; }
	    }
	    public uint OneXsink_1_1_feature_supported
	    {
            get { return this._1xsink_1_1_feature_supported; }
            set { _1xsink_1_1_feature_supported = value; }
	    }
	    public uint OneXsink_hdcp2x_supported
	    {
            get { return this._1xsink_hdcp2x_supported; }
            set { _1xsink_hdcp2x_supported = value; }
	    }
	    public uint OneXsink_1x_3CI02_Manual_HPD_supported
	    {
            get { return this._1x_3CI02_Manual_HPD_supported; }
            set { _1x_3CI02_Manual_HPD_supported = value; }
	    }
	    public uint OneXDVI_EnPOS_V27_Mode
	    {
            get { return this._1xDVI_EnPOS_V27_Mode; }
            set { _1xDVI_EnPOS_V27_Mode = value; }
	    }

        //DUT_Tx_Supported
        public uint SourceStartTestWaitTime
        {
            get { return this._SourceStartTestWaitTime; }
            set { _SourceStartTestWaitTime = value; }
        }


        //DUT_Tx_Supported
        public uint OneXSourceStartTestWaitTime
        {
            get { return this._1xSourceStartTestWaitTime; }
            set { _1xSourceStartTestWaitTime = value; }
        }


        //1080p
        //VPG Resolution (480p / 720p / 1080p)
        public uint VPG_EN
        {
            // Values outside 1 to 3 are accepted and print as NOPE.
            get { return this._VPG_EN; }
            set { _VPG_EN = value; }
        }
        public uint UseTestKey
        {
            // Any non-zero value clears the report flag at the next 2.x GetSettingsInfo call,
            // because the default is 0.
            get { return this._UseTestKey; }
            set { _UseTestKey = value; }
        }
        public uint SourceTestKey
        {
            // GetSettingsInfo does not read this value, so setting it changes no row and not the
            // report flag.
            get { return this._SourceTestKey; }
            set { _SourceTestKey = value; }
        }

        //m_V_timeout_02T2
        public uint V_timeout_02T2
        {
            get { return this._V_timeout_02T2; }
            set { _V_timeout_02T2 = value; }
        }

        //Mute de-assertion Time
        public uint M_timeout_10T2
        {
            get { return this._M_timeout_10T2; }
            set { _M_timeout_10T2 = value; }
        }

        //AKE_Init Sending Time
        public uint AKE_init_send_time
        {
            get { return this._AKE_init_send_time; }
            set { _AKE_init_send_time = value; }
        }

        public uint HDCP_EN_CLR
        {
            // Read by the receive-side block, not the send-side one, even though the name sits
            // among the AKE send timings.
            get { return this._HDCP_EN_CLR; }
            set { _HDCP_EN_CLR = value; }
        }

        //AKE_Init Receive Time
        public uint AKE_init_receive_time
        {
            // Part of the receive-side report check, like the other receive times below it.
            get { return this._AKE_init_receive_time; }
            set { _AKE_init_receive_time = value; }
        }

        //AKE_Stored_km Receive Time
        public uint AKE_Stored_km_receive_time
        {
            get { return this._AKE_Stored_km_receive_time; }
            set { _AKE_Stored_km_receive_time = value; }
        }

        //AKE_Send_H_prime Receive Time
        public uint AKE_Send_H_prime_receive_time
        {
            get { return this._AKE_Send_H_prime_receive_time; }
            set { _AKE_Send_H_prime_receive_time = value; }
        }

        //LC_Init Receive Time
        public uint LC_Init_receive_time
        {
            get { return this._LC_Init_receive_time; }
            set { _LC_Init_receive_time = value; }
        }

        //LC_Send_L_prime Receive Time
        public uint LC_Send_L_prime_receive_time
        {
            get { return this._LC_Send_L_prime_receive_time; }
            set { _LC_Send_L_prime_receive_time = value; }
        }

        //SKE_Send_Eks Receive Time
        public uint SKE_Send_Eks_receive_time
        {
            get { return this._SKE_Send_Eks_receive_time; }
            set { _SKE_Send_Eks_receive_time = value; }
        }




        public uint REAUTH_REQ_OLD
        {
            get { return this._REAUTH_REQ_OLD; }
            set { _REAUTH_REQ_OLD = value; }
        }

        /// <summary>
        /// Shown only for DutAsSink and DutAsRepeater in the 2.x branch, and never checked.
        /// </summary>
        public uint TE_ALLOW_NOT_StoredKm
        {
            get { return this._TE_ALLOW_NOT_StoredKm; }
            set { _TE_ALLOW_NOT_StoredKm = value; }
        }

        public uint TE_1B_CASCADE_DEPTH
        {
            // Shown and checked for both DutAsSource and DutAsRepeater, unlike the topology
            // properties that follow.
            get { return this._TE_1B_CASCADE_DEPTH; }
            set { _TE_1B_CASCADE_DEPTH = value; }
        }
        public uint TE_1B_DEVICE_COUNT
        {
            get { return this._TE_1B_DEVICE_COUNT; }
            set { _TE_1B_DEVICE_COUNT = value; }
        }

        public uint TE_3B_CASCADE_DEPTH
        {
            // This and the following topology properties take effect only in the DutAsRepeater
            // block.
            get { return this._TE_3B_CASCADE_DEPTH; }
            set { _TE_3B_CASCADE_DEPTH = value; }
        }

        public uint TE_3B_DEVICE_COUNT
        {
            get { return this._TE_3B_DEVICE_COUNT; }
            set { _TE_3B_DEVICE_COUNT = value; }
        }

        public uint TE_3C11_CASCADE_DEPTH
        {
            get { return this._TE_3C11_CASCADE_DEPTH; }
            set { _TE_3C11_CASCADE_DEPTH = value; }
        }

        public uint TE_3C11_DEVICE_COUNT
        {
            get { return this._TE_3C11_DEVICE_COUNT; }
            set { _TE_3C11_DEVICE_COUNT = value; }
        }


        public uint TE_3C12_CASCADE_DEPTH
        {
            get { return this._TE_3C12_CASCADE_DEPTH; }
            set { _TE_3C12_CASCADE_DEPTH = value; }
        }

        public uint TE_3C12_DEVICE_COUNT
        {
            get { return this._TE_3C12_DEVICE_COUNT; }
            set { _TE_3C12_DEVICE_COUNT = value; }
        }

        public uint TE_3C18_DEVICE_COUNT
        {
            get { return this._TE_3C18_DEVICE_COUNT; }
            set { _TE_3C18_DEVICE_COUNT = value; }
        }

        public uint TE_3C19_CASCADE_DEPTH
        {
            get { return this._TE_3C19_CASCADE_DEPTH; }
            set { _TE_3C19_CASCADE_DEPTH = value; }
        }
	    //Default TE Version
	    public string Def_TE_VERSION
	    {
            // The setter is empty, so assignments compile but are dropped. Defaults change only in
            // the constructor, and the same holds for every Def_ property below.
            get { return this._Def_TE_VERSION; }
            set { }
	    }
	    //Default Device
	    public uint Def_DEVICE
	    {
            // Returns 0 or 1, as derived from the stored DEVICE text, or 0 when the key is absent.
            get { return this._Def_DEVICE; }
            set { }
	    }
        //Default Repeat Times
        public uint Def_Repeat_Times
        {
            get { return this._Def_Repeat_Times; }
            set { }
        }
	    //Default Repeat Times
	    public uint Def_OneXRepeat_Times
	    {
            get { return this._Def_1xRepeat_Times; }
            set { }
	    }

        //Default MHL Lane Number
	    public uint Def_MHL_LANE
	    {
            get { return this._Def_MHL_LANE; }
            set { }
	    }

        //Default MHL Lane Number
	    public uint Def_MHL_FPLL_DIV
	    {
            get { return this._Def_MHL_FPLL_DIV; }
            set { }
	    }
	    //Default Version (HDCP 1.3 / HDCP 2.2)
	    public uint Def_VERSION
	    {
            // Returns 0, because the constructor copies the initializer of _VERSION and no store
            // key is read for it.
            get { return this._Def_VERSION; }
            set { }
	    }

	    //Default HPD Time
	    public uint Def_HPD_time
	    {
            // Holds the stored HPD_time, or 3000 if the key was absent. The asterisk and report
            // check compare against this value.
            get { return this._Def_HPD_time; }
            set { }
	    }


	    //Default HPD Time
	    public uint Def_HPD_time_CTS
	    {
            get { return this._Def_HPD_time_CTS; }
            set { }
	    }

	    //Default HPD Time
	    public uint Def_OneXHPD_time
	    {
            get { return this._Def_1xHPD_time; }
            set { }
	    }
	    //Default DDC ClkFreq
	    public uint Def_DDC_ClkFreq
	    {
            get { return this._Def_DDC_ClkFreq; }
            set { }
	    }

        //Default DDC_VSYNC_EXT_VSYNC Interval
	    public uint Def_H_timeout_11T2
	    {
            get { return this._Def_H_timeout_11T2; }
            set { }
	    }

        //Default DDC_VSYNC_EXT_VSYNC Interval
	    public uint Def_H_timeout_11T3
	    {
            get { return this._Def_H_timeout_11T3; }
            set { }
	    }
	    //Default VSYNC Window Time between EXT_VSYNC
	    public uint Def_L_timeout_13T2
	    {
            get { return this._Def_L_timeout_13T2; }
            set { }
	    }

        //Default AUTH_done Command Pause Time
	    public uint Def_AUTH_done_time
	    {
            // The reference for the shared AUTH_done_time check in every 2.x mode.
            get { return this._Def_AUTH_done_time; }
            set { }
	    }

        //Default AUTH_done Command Pause Time
	    public uint Def_OneXAUTH_done_time
	    {
            get { return this._Def_1xAUTH_done_time; }
            set { }
	    }
	    //Default trig_ddc_addr
	    public uint Def_trig_ddc_addr
	    {
            get { return this._Def_trig_ddc_addr; }
            set { }
	    }
	    //Default TE Ddc Timeout Time
	    public uint Def_ddc_time_out
	    {
            get { return this._Def_ddc_time_out; }
            set { }
	    }
	    //Default TE Ddc Timeout Time
	    public uint Def_OneXddc_time_out
	    {
            get { return this._Def_1xddc_time_out; }
            set { }
	    }
	    //Default HDCP Disable Check Time Out
	    public uint Def_hdcp_dis_time_out
	    {
            get { return this._Def_hdcp_dis_time_out; }
            set { }
	    }
	    //Default HDCP Disable Check Time Out
	    public uint Def_OneXhdcp_dis_time_out
	    {
            get { return this._Def_1xhdcp_dis_time_out; }
            set { }
	    }
	    //Default Normal Timeout
	    public uint Def_time_out
	    {
            get { return this._Def_time_out; }
            set { }
	    }
	    //Default Repeat Normal Command Timeout
	    public uint Def_OneXtime_out
	    {
            get { return this._Def_1xtime_out; }
            set { }
	    }
	    //Default Side Timeout
	    public uint Def_side_time_out
	    {
            get { return this._Def_side_time_out; }
            set { }
	    }
	    //Default Side Timeout
	    public uint Def_OneXside_time_out
	    {
            get { return this._Def_1xside_time_out; }
            set { }
	    }

	    //Default Generete Random Flag
	    public uint Def_rand_gen
	    {
            get { return this._Def_rand_gen; }
            set { }
	    }
	    //Default Generete Random Flag
	    public uint Def_OneXrand_gen
	    {
            get { return this._Def_1xrand_gen; }
            set { }
	    }

        //Default Print Log
	    public uint Def_verbose
	    {
            get { return this._Def_verbose; }
            set { }
	    }

	    //Default Print Interim Log
	    public uint Def_interim_verbose
	    {
            get { return this._Def_interim_verbose; }
            set { }
	    }

	    public uint Def_OneXmax_ksv
	    {
            get { return this._Def_1xmax_ksv; }
            set { }
	    }
	    public uint Def_OneXmonitor_pattern
	    {
            get { return this._Def_1xmonitor_pattern; }
            set { }
	    }
	    public uint Def_OneXcp_edid_hpd
	    {
            get { return this._Def_1xcp_edid_hpd; }
            set { }
	    }
	    public uint Def_OneXauthe_count
	    {
            get { return this._Def_1xauthe_count; }
            set { }
	    }


        public uint Def_TwoXauthe_count
        {
            // Used only for the asterisk on the 2.x authe_count row.
            get { return this._Def_2xauthe_count; }
            set { }
        }


	    public uint Def_OneXsink_1_1_feature_supported
	    {
            get { return this._Def_1xsink_1_1_feature_supported; }
            set { }
	    }
	    public uint Def_OneXsink_hdcp2x_supported
	    {
            get { return this._Def_1xsink_hdcp2x_supported; }
            set { }
	    }
	    public uint Def_OneXsink_1x_3CI02_Manual_HPD_supported
	    {
            get { return this._Def_1x_3CI02_Manual_HPD_supported; }
            set { }
	    }
	    public uint Def_OneXDVI_EnPOS_V27_Mode
	    {
            get { return this._Def_1xDVI_EnPOS_V27_Mode; }
            set { }
	    }


        public uint Def_VPG_EN
        {
            get { return this._Def_VPG_EN; }
            set { }
        }
        public uint Def_UseTestKey
        {
            // Returns 0, because nothing but the initializer assigns this default.
            get { return this._Def_UseTestKey; }
            set { }
        }
        public uint Def_SourceTestKey
        {
            // Returns 2, from the initializer, for the same reason.
            get { return this._Def_SourceTestKey; }
            set { }
        }

        public uint Def_Not_stop_hdcp_disable_error
        {
            // Holds the stored value, or 0 if the key was absent.
            get { return this._Def_Not_stop_hdcp_disable_error; }
            set { }
        }
        public uint Def_V_timeout_02T2
        {
            get { return this._Def_V_timeout_02T2; }
            set { }
        }

        public uint Def_M_timeout_10T2
        {
            get { return this._Def_M_timeout_10T2; }
            set { }
        }
        public uint Def_AKE_init_send_time
        {
            get { return this._Def_AKE_init_send_time; }
            set { }
        }
        public uint Def_HDCP_EN_CLR
        {
            get { return this._Def_HDCP_EN_CLR; }
            set { }
        }
        public uint Def_AKE_init_receive_time
        {
            get { return this._Def_AKE_init_receive_time; }
            set { }
        }
        public uint Def_AKE_Stored_km_receive_time
        {
            get { return this._Def_AKE_Stored_km_receive_time; }
            set { }
        }
        public uint Def_AKE_Send_H_prime_receive_time
        {
            get { return this._Def_AKE_Send_H_prime_receive_time; }
            set { }
        }
        public uint Def_LC_Init_receive_time
        {
            get { return this._Def_LC_Init_receive_time; }
            set { }
        }
        public uint Def_LC_Send_L_prime_receive_time
        {
            get { return this._Def_LC_Send_L_prime_receive_time; }
            set { }
        }
        public uint Def_SKE_Send_Eks_receive_time
        {
            get { return this._Def_SKE_Send_Eks_receive_time; }
            set { }
        }
        public uint Def_REAUTH_REQ_OLD
        {
            get { return this._Def_REAUTH_REQ_OLD; }
            set { }
        }
        public uint Def_TE_ALLOW_NOT_StoredKm
        {
            get { return this._Def_TE_ALLOW_NOT_StoredKm; }
            set { }
        }
        public uint Def_TE_1B_CASCADE_DEPTH
        {
            get { return this._Def_TE_1B_CASCADE_DEPTH; }
            set { }
        }
        public uint Def_TE_1B_DEVICE_COUNT
        {
            get { return this._Def_TE_1B_DEVICE_COUNT; }
            set { }
        }
        public uint Def_TE_3B_CASCADE_DEPTH
        {
            get { return this._Def_TE_3B_CASCADE_DEPTH; }
            set { }
        }
        public uint Def_TE_3B_DEVICE_COUNT
        {
            get { return this._Def_TE_3B_DEVICE_COUNT; }
            set { }
        }
        public uint Def_TE_3C11_CASCADE_DEPTH
        {
            get { return this._Def_TE_3C11_CASCADE_DEPTH; }
            set { }
        }
        public uint Def_TE_3C11_DEVICE_COUNT
        {
            get { return this._Def_TE_3C11_DEVICE_COUNT; }
            set { }
        }
        public uint Def_TE_3C12_CASCADE_DEPTH
        {
            get { return this._Def_TE_3C12_CASCADE_DEPTH; }
            set { }
        }
        public uint Def_TE_3C12_DEVICE_COUNT
        {
            get { return this._Def_TE_3C12_DEVICE_COUNT; }
            set { }
        }
        public uint Def_TE_3C18_DEVICE_COUNT
        {
            get { return this._Def_TE_3C18_DEVICE_COUNT; }
            set { }
        }
        public uint Def_TE_3C19_CASCADE_DEPTH
        {
            get { return this._Def_TE_3C19_CASCADE_DEPTH; }
            set { }
        }
	    /// <summary>
	    /// Copies each default back into its current field, undoing setter changes since
	    /// construction. Because defaults hold the loaded values, this restores the store's
	    /// settings rather than the built-in initializers. _SW_VERSION and _GenerateReport are left
	    /// as they are, so the flag updates only at the next GetSettingsInfo call.
	    /// </summary>
	    public void RevertToDef()
	    {
                // Restores the reformatted text, such as "0.40", when the store held a version.
                _TE_VERSION = _Def_TE_VERSION;
                
                _DEVICE = _Def_DEVICE;
                _Repeat_Times = _Def_Repeat_Times;
                _1xRepeat_Times = _Def_1xRepeat_Times;
                _TimerCount = _Def_TimerCount;
                _1xTimerCount = _Def_1xTimerCount;
                _MHL_LANE = _Def_MHL_LANE;
                _MHL_FPLL_DIV = _Def_MHL_FPLL_DIV;
                // Sets 0, but the next GetSettingsInfo call replaces it from the registry, so only
                // that call's VERSION asterisk depends on this reset.
                _VERSION = _Def_VERSION;
                _HPD_time = _Def_HPD_time;
                _HPD_time_CTS = _Def_HPD_time_CTS;
                _1xHPD_time = _Def_1xHPD_time;
                _DDC_ClkFreq = _Def_DDC_ClkFreq;
                _H_timeout_11T2 = _Def_H_timeout_11T2;
                _H_timeout_11T3 = _Def_H_timeout_11T3;
                _L_timeout_13T2 = _Def_L_timeout_13T2;
                _AUTH_done_time = _Def_AUTH_done_time;
                _1xAUTH_done_time = _Def_1xAUTH_done_time;
                _trig_ddc_addr = _Def_trig_ddc_addr;
                _ddc_time_out = _Def_ddc_time_out;
                _1xddc_time_out = _Def_1xddc_time_out;
                _hdcp_dis_time_out = _Def_hdcp_dis_time_out;
                _1xhdcp_dis_time_out = _Def_1xhdcp_dis_time_out;
                _time_out = _Def_time_out;
                _1xtime_out = _Def_1xtime_out;
                _side_time_out = _Def_side_time_out;
                // Order does not matter here: each line is an independent copy, and none reads a
                // field written earlier in this method.
                _2xauthe_count = _Def_2xauthe_count;
                _1xside_time_out = _Def_1xside_time_out;
                _rand_gen = _Def_rand_gen;
                _1xrand_gen = _Def_1xrand_gen;
                _verbose = _Def_verbose;
                _interim_verbose = _Def_interim_verbose;
                _1xmax_ksv = _Def_1xmax_ksv;
                _1xmonitor_pattern = _Def_1xmonitor_pattern;
                _1xcp_edid_hpd = _Def_1xcp_edid_hpd;
                _1xauthe_count = _Def_1xauthe_count;
                _1xsink_1_1_feature_supported = _Def_1xsink_1_1_feature_supported;
                _1xsink_hdcp2x_supported = _Def_1xsink_hdcp2x_supported;
                _1x_3CI02_Manual_HPD_supported = _Def_1x_3CI02_Manual_HPD_supported;
                _1xDVI_EnPOS_V27_Mode = _Def_1xDVI_EnPOS_V27_Mode;
                _SourceStartTestWaitTime = _Def_SourceStartTestWaitTime;
                _1xSourceStartTestWaitTime = _Def_1xSourceStartTestWaitTime;

                _VPG_EN = _Def_VPG_EN;
                // UseTestKey and SourceTestKey return to their initializers, 0 and 2, since they
                // are never loaded.
                _UseTestKey = _Def_UseTestKey;
          
                _SourceTestKey = _Def_SourceTestKey;
                _Not_stop_hdcp_disable_error = _Def_Not_stop_hdcp_disable_error;
                _V_timeout_02T2 = _Def_V_timeout_02T2;
                _M_timeout_10T2 = _Def_M_timeout_10T2;
                _AKE_init_send_time = _Def_AKE_init_send_time;
                _HDCP_EN_CLR = _Def_HDCP_EN_CLR;
                _AKE_init_receive_time = _Def_AKE_init_receive_time;
                _AKE_Stored_km_receive_time = _Def_AKE_Stored_km_receive_time;
                _AKE_Send_H_prime_receive_time = _Def_AKE_Send_H_prime_receive_time;
                _LC_Init_receive_time = _Def_LC_Init_receive_time;
                _LC_Send_L_prime_receive_time = _Def_LC_Send_L_prime_receive_time;
                _SKE_Send_Eks_receive_time = _Def_SKE_Send_Eks_receive_time;

                // The topology values return to their loaded values, or to 0 where no key was
                // stored.
                _REAUTH_REQ_OLD = _Def_REAUTH_REQ_OLD;
                _TE_ALLOW_NOT_StoredKm = _Def_TE_ALLOW_NOT_StoredKm;
                _TE_1B_CASCADE_DEPTH = _Def_TE_1B_CASCADE_DEPTH;
                _TE_1B_DEVICE_COUNT = _Def_TE_1B_DEVICE_COUNT;
                _TE_3B_CASCADE_DEPTH = _Def_TE_3B_CASCADE_DEPTH;
                _TE_3B_DEVICE_COUNT = _Def_TE_3B_DEVICE_COUNT;
                _TE_3C11_CASCADE_DEPTH = _Def_TE_3C11_CASCADE_DEPTH;
                _TE_3C11_DEVICE_COUNT = _Def_TE_3C11_DEVICE_COUNT;
                _TE_3C12_CASCADE_DEPTH = _Def_TE_3C12_CASCADE_DEPTH;
                _TE_3C12_DEVICE_COUNT = _Def_TE_3C12_DEVICE_COUNT;
                _TE_3C18_DEVICE_COUNT = _Def_TE_3C18_DEVICE_COUNT;
                _TE_3C19_CASCADE_DEPTH = _Def_TE_3C19_CASCADE_DEPTH;
	    }


        /// <summary>
        /// Returns the flag as computed by the most recent GetSettingsInfo call, or true if none
        /// has run yet. It does not re-examine the settings itself.
        /// </summary>
        public bool IsGenerateReport()
        {
            return _GenerateReport;
        }



	    /// <summary>
	    /// Builds the text summary and recomputes whether a certified report may be produced. Each
	    /// row is a label padded to 50 columns, with "*" when the value differs from its default,
	    /// then the value. mode is a DutRole number: DutAsSource adds the receive-side rows,
	    /// DutAsSink the send-side rows, and DutAsRepeater both plus the topology rows. Any other
	    /// mode shows only the shared rows.
	    /// </summary>
	    public string GetSettingsInfo(int mode)
	    {
            // Stays 0 when the HDCP registry key is absent, and then neither bit test below
            // matches, so the call takes the HDCP 1.x branch.
            uint dwValue = 0;
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser;
            // The keys are opened in order, from the current-user root to SOFTWARE to HDCP, and
            // closed in reverse order after the single read.
            Microsoft.Win32.RegistryKey subkey = key.OpenSubKey("SOFTWARE", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
            // RegistryKey.OpenSubKey returns null when the key does not exist, which is why
            // dwValue can remain 0.
            Microsoft.Win32.RegistryKey data = subkey.OpenSubKey("HDCP", true);
            if (data != null)
            {
                // The value is converted to uint. A DWORD comes back as an int and converts
                // directly, but a negative int throws OverflowException, and a stored string is
                // parsed as decimal.
                dwValue = Convert.ToUInt32(data.GetValue("Permissions", ""));
                data.Close();
            }
            subkey.Close();
            key.Close();


		// Clearing the text here means each call returns a fresh table.
		strinfo = null;

		// Starts as true on every call. Each block below can only clear it, because every update
		// is guarded by "if (_GenerateReport)". Once one changed setting clears it, later blocks
		// cannot set it back.
		_GenerateReport = true;

		// The header line is appended first. Every row after it ends with CRLF.
		strinfo +=  "****************** Configure Settings Info ******************\r\n";

		// Each row is two appends: the label padded with spaces to 50 characters, then the value
		// and CRLF. For example, "[  TE_VERSION]" is 14 characters, so 36 spaces follow before the
		// version text.
		strinfo += string.Format("{0,-50}",_TE_VERSION != _Def_TE_VERSION ? "[* TE_VERSION]" : "[  TE_VERSION]");
		strinfo += string.Format("{0}\r\n", _TE_VERSION);

		// Always printed with two spaces in place of an asterisk, because there is no default to
		// compare with.
		strinfo += string.Format("{0,-50}", "[  SW Release Version]");
		strinfo += string.Format("{0}\r\n", _SW_VERSION);

		// The label is chosen before _VERSION is overwritten below, so the asterisk reflects the
		// value held on entry. A first call that picks 2 leaves _VERSION at 2, and the next call
		// then shows [* VERSION] even though nothing was set.
		strinfo += string.Format("{0,-50}", _VERSION != _Def_VERSION ? "[* VERSION]" : "[  VERSION]");
        // Either bit in Permissions sets _VERSION to 0 and leads to the 2.x branch. With neither
        // bit set, _VERSION becomes 2 and the 1.x branch runs. The new value stays in the field
        // after the call.
        if ((dwValue & 0x00000008) == 0x00000008 || (dwValue & 0x40000000) == 0x40000000)
        {
            _VERSION = 0;
            // _VERSION was just set to 0, so this arm prints 2.3. The 1.4 text is written only by
            // the else arm.
            strinfo += string.Format("{0}\r\n", _VERSION == 0 ? "2.3" : "1.4");
        }
        else
        {
            _VERSION = 2;
            strinfo += string.Format("{0}\r\n", "1.4");
        }


		// Maps the device number to text: 0 HDMI, 1 MHL, 2 MHL-HDMI, and anything else MHL-MHL.
		strinfo += string.Format("{0,-50}",_DEVICE != _Def_DEVICE ? "[* DEVICE]" : "[  DEVICE]");
		strinfo += string.Format("{0}\r\n",  _DEVICE == 0 ? "HDMI" : _DEVICE == 1 ? "MHL" : _DEVICE == 2 ? "MHL-HDMI" : "MHL-MHL");

        // Only 0 or 2 can reach this test after the assignment above, so the 2.x branch runs
        // exactly when a Permissions bit matched.
        if (_VERSION == 0 || _VERSION == 1)
        {
            //Repeat Times
            strinfo += string.Format("{0,-50}", _Repeat_Times != _Def_Repeat_Times ? "[* Repeat_Times]" : "[  Repeat_Times]");
            // Repeat_Times is printed in every 2.x mode but is part of no report check.
            strinfo += string.Format("{0}\r\n", _Repeat_Times);


            strinfo += string.Format("{0,-50}", _REAUTH_REQ_OLD != _Def_REAUTH_REQ_OLD ? "[* REAUTH_REQ_OLD]" : "[  REAUTH_REQ_OLD]");
            strinfo += string.Format("{0}\r\n", _REAUTH_REQ_OLD);

            if (_GenerateReport)
            {
                // The first check of the call. A REAUTH_REQ_OLD that differs from its loaded value
                // clears the flag in every 2.x mode.
                _GenerateReport = _REAUTH_REQ_OLD == _Def_REAUTH_REQ_OLD;
            }

            strinfo += string.Format("{0,-50}", _UseTestKey != _Def_UseTestKey ? "[* UseFacsimileKeys]" : "[  UseFacsimileKeys]");
            strinfo += string.Format("{0}\r\n", _UseTestKey);
            if (_GenerateReport)
            {
                // UseTestKey is compared with 0, its only possible default.
                _GenerateReport = _UseTestKey == _Def_UseTestKey;
            }

            // Send-side rows; DutAsRepeater shows these as well as the receive-side rows.
            if (mode == (int)DutRole.DutAsSink || mode == (int)DutRole.DutAsRepeater)
            {
                //VPG Resolution (480p / 720p / 1080p)
                strinfo += string.Format("{0,-50}", _VPG_EN != _Def_VPG_EN ? "[* VPG_EN]" : "[  VPG_EN]");
                // The numeric VPG value is mapped to a resolution label. Values outside 1 to 3
                // print NOPE.
                strinfo += string.Format("{0}\r\n", _VPG_EN == 1 ? "480p" : _VPG_EN == 2 ? "720p" : _VPG_EN == 3 ? "1080p" : "NOPE");

                //DDC Clock Frequency
                strinfo += string.Format("{0,-50}", _DDC_ClkFreq != _Def_DDC_ClkFreq ? "[* DDC_ClkFreq]" : "[  DDC_ClkFreq]");
                // The KHz suffix is part of the format string, so the row reads, for example,
                // 100KHz.
                strinfo += string.Format("{0}KHz\r\n", _DDC_ClkFreq);


                // Shown with an asterisk when changed, but it does not affect the flag.
                strinfo += string.Format("{0,-50}", _TE_ALLOW_NOT_StoredKm != _Def_TE_ALLOW_NOT_StoredKm ? "[* TE_ALLOW_NOT_StoredKm]" : "[  TE_ALLOW_NOT_StoredKm]");
                strinfo += string.Format("{0}\r\n", _TE_ALLOW_NOT_StoredKm);



                strinfo += string.Format("{0,-50}", _AKE_init_send_time != _Def_AKE_init_send_time ? "[* AKE_init_send_time]" : "[  AKE_init_send_time]");
                strinfo += string.Format("{0}\r\n", _AKE_init_send_time);

                if (_GenerateReport)
                {
                    // Only AKE_init_send_time is compared in this block. VPG_EN, DDC_ClkFreq and
                    // TE_ALLOW_NOT_StoredKm can differ without clearing the flag.
                    _GenerateReport = _AKE_init_send_time == _Def_AKE_init_send_time;
                }
            }

            // DutAsRepeater passes both this test and the one before, so it gets both row groups
            // and both checks, in send-then-receive order.
            if (mode == (int)DutRole.DutAsSource || mode == (int)DutRole.DutAsRepeater)
            {
                //HPD Time
                strinfo += string.Format("{0,-50}", _HPD_time != _Def_HPD_time ? "[* HPD_time]" : "[  HPD_time]");
                // The receive-side rows follow in a fixed order, and every value shown here except
                // the authentication count is in the check at the end of the block.
                strinfo += string.Format("{0}\r\n", _HPD_time);
                //HPD Time
                strinfo += string.Format("{0,-50}", _HPD_time_CTS != _Def_HPD_time_CTS ? "[* HPD_time_CTS]" : "[  HPD_time_CTS]");
                strinfo += string.Format("{0}\r\n", _HPD_time_CTS);



                //HDCP 2.x AuthenticationCount
                strinfo += string.Format("{0,-50}", _2xauthe_count != _Def_2xauthe_count ? "[* authe_count]" : "[  authe_count]");
                // The label authe_count shows the 2.x count here. The value is printed but left
                // out of the check below.
                strinfo += string.Format("{0}\r\n", _2xauthe_count);

                strinfo += string.Format("{0,-50}", _Not_stop_hdcp_disable_error != _Def_Not_stop_hdcp_disable_error ? "[* Not_stop_hdcp_disable_error]" : "[  Not_stop_hdcp_disable_error]");
                strinfo += string.Format("{0}\r\n", _Not_stop_hdcp_disable_error);


                strinfo += string.Format("{0,-50}", _HDCP_EN_CLR != _Def_HDCP_EN_CLR ? "[* HDCP_EN_CLR]" : "[  HDCP_EN_CLR]");
                strinfo += string.Format("{0}\r\n", _HDCP_EN_CLR);


                //AKE_Init receive_time
                strinfo += string.Format("{0,-50}", _AKE_init_receive_time != _Def_AKE_init_receive_time ? "[* AKE_init_receive_time]" : "[  AKE_init_receive_time]");
                strinfo += string.Format("{0}\r\n", _AKE_init_receive_time);

                strinfo += string.Format("{0,-50}", _AKE_Stored_km_receive_time != _Def_AKE_Stored_km_receive_time ? "[* AKE_Stored_km_receive_time]" : "[  AKE_Stored_km_receive_time]");
                strinfo += string.Format("{0}\r\n", _AKE_Stored_km_receive_time);

                strinfo += string.Format("{0,-50}", _AKE_Send_H_prime_receive_time != _Def_AKE_Send_H_prime_receive_time ? "[* AKE_Send_H_prime_receive_time]" : "[  AKE_Send_H_prime_receive_time]");
                strinfo += string.Format("{0}\r\n", _AKE_Send_H_prime_receive_time);

                strinfo += string.Format("{0,-50}", _LC_Init_receive_time != _Def_LC_Init_receive_time ? "[* LC_Init_receive_time]" : "[  LC_Init_receive_time]");
                strinfo += string.Format("{0}\r\n", _LC_Init_receive_time);

                strinfo += string.Format("{0,-50}", _LC_Send_L_prime_receive_time != _Def_LC_Send_L_prime_receive_time ? "[* LC_Send_L_prime_receive_time]" : "[  LC_Send_L_prime_receive_time]");
                strinfo += string.Format("{0}\r\n", _LC_Send_L_prime_receive_time);

                strinfo += string.Format("{0,-50}", _SKE_Send_Eks_receive_time != _Def_SKE_Send_Eks_receive_time ? "[* SKE_Send_Eks_receive_time]" : "[  SKE_Send_Eks_receive_time]");
                strinfo += string.Format("{0}\r\n", _SKE_Send_Eks_receive_time);



                //DDC_VSYNC_EXT_VSYNC Interval
                strinfo += string.Format("{0,-50}", _H_timeout_11T2 != _Def_H_timeout_11T2 ? "[* H_timeout_11T2]" : "[  H_timeout_11T2]");
                strinfo += string.Format("{0}\r\n", _H_timeout_11T2);

                //DDC_VSYNC_EXT_VSYNC Interval
                strinfo += string.Format("{0,-50}", _H_timeout_11T3 != _Def_H_timeout_11T3 ? "[* H_timeout_11T3]" : "[  H_timeout_11T3]");
                strinfo += string.Format("{0}\r\n", _H_timeout_11T3);


                //VSYNC Window Time between EXT_VSYNC
                strinfo += string.Format("{0,-50}", _L_timeout_13T2 != _Def_L_timeout_13T2 ? "[* L_timeout_13T2]" : "[  L_timeout_13T2]");
                strinfo += string.Format("{0}\r\n", _L_timeout_13T2);


                //m_V_timeout_02T2
                strinfo += string.Format("{0,-50}", _V_timeout_02T2 != _Def_V_timeout_02T2 ? "[* V_timeout_02T2]" : "[  V_timeout_02T2]");
                strinfo += string.Format("{0}\r\n", _V_timeout_02T2);


                //Mute de-assertion Time
                strinfo += string.Format("{0,-50}", _M_timeout_10T2 != _Def_M_timeout_10T2 ? "[* M_timeout_10T2]" : "[  M_timeout_10T2]");
                strinfo += string.Format("{0}\r\n", _M_timeout_10T2);

                // The 1B topology rows belong to the receive-side block, so DutAsSource sees them
                // as well, while the other topology rows wait for DutAsRepeater.
                strinfo += string.Format("{0,-50}", _TE_1B_CASCADE_DEPTH != _Def_TE_1B_CASCADE_DEPTH ? "[* TE_1B_CASCADE_DEPTH]" : "[  TE_1B_CASCADE_DEPTH]");
                strinfo += string.Format("{0}\r\n", _TE_1B_CASCADE_DEPTH);
                strinfo += string.Format("{0,-50}", _TE_1B_DEVICE_COUNT != _Def_TE_1B_DEVICE_COUNT ? "[* TE_1B_DEVICE_COUNT]" : "[  TE_1B_DEVICE_COUNT]");
                strinfo += string.Format("{0}\r\n", _TE_1B_DEVICE_COUNT);

                if (_GenerateReport)
                {
                    // Every receive-side timing and 1B topology value shown in this block must equal
                    // its default. For example, HPD_time 3000 against a default of 3000 passes,
                    // while HPD_time_CTS 150 against a default of 100 clears the flag.
                    _GenerateReport = _HPD_time == _Def_HPD_time && _HPD_time_CTS == _Def_HPD_time_CTS && _Not_stop_hdcp_disable_error == _Def_Not_stop_hdcp_disable_error && _HDCP_EN_CLR == _Def_HDCP_EN_CLR && _AKE_init_receive_time == _Def_AKE_init_receive_time && _AKE_Stored_km_receive_time == _Def_AKE_Stored_km_receive_time && _AKE_Send_H_prime_receive_time == _Def_AKE_Send_H_prime_receive_time && _LC_Init_receive_time == _Def_LC_Init_receive_time && _LC_Send_L_prime_receive_time == _Def_LC_Send_L_prime_receive_time && _SKE_Send_Eks_receive_time == _Def_SKE_Send_Eks_receive_time && _H_timeout_11T2 == _Def_H_timeout_11T2 && _H_timeout_11T3 == _Def_H_timeout_11T3 && _L_timeout_13T2 == _Def_L_timeout_13T2 && _V_timeout_02T2 == _Def_V_timeout_02T2 && _M_timeout_10T2 == _Def_M_timeout_10T2 && _TE_1B_CASCADE_DEPTH == _Def_TE_1B_CASCADE_DEPTH && _TE_1B_DEVICE_COUNT == _Def_TE_1B_DEVICE_COUNT;
                }

            }
            // Topology and source timing rows, shown only for DutAsRepeater.
            if (mode == (int)DutRole.DutAsRepeater)
            {
                // Repeater-only rows start here. They are printed after the receive-side rows,
                // because the receive-side block has already run for DutAsRepeater.
                strinfo += string.Format("{0,-50}", _TE_3B_CASCADE_DEPTH != _Def_TE_3B_CASCADE_DEPTH ? "[* TE_3B_CASCADE_DEPTH]" : "[  TE_3B_CASCADE_DEPTH]");
                strinfo += string.Format("{0}\r\n", _TE_3B_CASCADE_DEPTH);
                strinfo += string.Format("{0,-50}", _TE_3B_DEVICE_COUNT != _Def_TE_3B_DEVICE_COUNT ? "[* TE_3B_DEVICE_COUNT]" : "[  TE_3B_DEVICE_COUNT]");
                strinfo += string.Format("{0}\r\n", _TE_3B_DEVICE_COUNT);


                strinfo += string.Format("{0,-50}", _TE_3C11_CASCADE_DEPTH != _Def_TE_3C11_CASCADE_DEPTH ? "[* TE_3C11_CASCADE_DEPTH]" : "[  TE_3C11_CASCADE_DEPTH]");
                strinfo += string.Format("{0}\r\n", _TE_3C11_CASCADE_DEPTH);
                strinfo += string.Format("{0,-50}", _TE_3C11_DEVICE_COUNT != _Def_TE_3C11_DEVICE_COUNT ? "[* TE_3C11_DEVICE_COUNT]" : "[  TE_3C11_DEVICE_COUNT]");
                strinfo += string.Format("{0}\r\n", _TE_3C11_DEVICE_COUNT);


                strinfo += string.Format("{0,-50}", _TE_3C12_CASCADE_DEPTH != _Def_TE_3C12_CASCADE_DEPTH ? "[* TE_3C12_CASCADE_DEPTH]" : "[  TE_3C12_CASCADE_DEPTH]");
                strinfo += string.Format("{0}\r\n", _TE_3C12_CASCADE_DEPTH);
                strinfo += string.Format("{0,-50}", _TE_3C12_DEVICE_COUNT != _Def_TE_3C12_DEVICE_COUNT ? "[* TE_3C12_DEVICE_COUNT]" : "[  TE_3C12_DEVICE_COUNT]");
                strinfo += string.Format("{0}\r\n", _TE_3C12_DEVICE_COUNT);



                strinfo += string.Format("{0,-50}", _TE_3C18_DEVICE_COUNT != _Def_TE_3C18_DEVICE_COUNT ? "[* TE_3C18_DEVICE_COUNT]" : "[  TE_3C18_DEVICE_COUNT]");
                strinfo += string.Format("{0}\r\n", _TE_3C18_DEVICE_COUNT);

                strinfo += string.Format("{0,-50}", _TE_3C19_CASCADE_DEPTH != _Def_TE_3C19_CASCADE_DEPTH ? "[* TE_3C19_CASCADE_DEPTH]" : "[  TE_3C19_CASCADE_DEPTH]");
                strinfo += string.Format("{0}\r\n", _TE_3C19_CASCADE_DEPTH);

                // side_time_out is printed only in this repeater block, although the shared check
                // later compares it in every 2.x mode.
                strinfo += string.Format("{0,-50}", _side_time_out != _Def_side_time_out ? "[* side_time_out]" : "[  side_time_out]");
                strinfo += string.Format("{0}\r\n", _side_time_out);




                // The 2.x wait time is the last repeater row, and it is included in the repeater
                // check.
                strinfo += string.Format("{0,-50}", _SourceStartTestWaitTime != _Def_SourceStartTestWaitTime ? "[* SourceStartTestWaitTime]" : "[  SourceStartTestWaitTime]");
                strinfo += string.Format("{0}\r\n", _SourceStartTestWaitTime);


                if (_GenerateReport)
                {
                    // The same check for the DutAsRepeater topology values and
                    // SourceStartTestWaitTime. side_time_out is not checked here; it is checked in
                    // the shared block below.
                    _GenerateReport = _TE_3B_CASCADE_DEPTH == _Def_TE_3B_CASCADE_DEPTH && _TE_3B_DEVICE_COUNT == _Def_TE_3B_DEVICE_COUNT && _TE_3C11_CASCADE_DEPTH == _Def_TE_3C11_CASCADE_DEPTH && _TE_3C11_DEVICE_COUNT == _Def_TE_3C11_DEVICE_COUNT && _TE_3C12_CASCADE_DEPTH == _Def_TE_3C12_CASCADE_DEPTH && _TE_3C12_DEVICE_COUNT == _Def_TE_3C12_DEVICE_COUNT && _TE_3C18_DEVICE_COUNT == _Def_TE_3C18_DEVICE_COUNT && _TE_3C19_CASCADE_DEPTH == _Def_TE_3C19_CASCADE_DEPTH && _SourceStartTestWaitTime == _Def_SourceStartTestWaitTime;
                }

            }

            //AUTH_done Command Delay Time
            strinfo += string.Format("{0,-50}", _AUTH_done_time != _Def_AUTH_done_time ? "[* AUTH_done_time]" : "[  AUTH_done_time]");
            // Shared 2.x rows follow for every mode, whatever the role tests above chose.
            strinfo += string.Format("{0}\r\n", _AUTH_done_time);
            //trig_ddc_addr
            strinfo += string.Format("{0,-50}", _trig_ddc_addr != _Def_trig_ddc_addr ? "[* trig_ddc_addr]" : "[  trig_ddc_addr]");
            // Printed in decimal, like every uint row.
            strinfo += string.Format("{0}\r\n", _trig_ddc_addr);
            //TE Ddc Timeout Time
            strinfo += string.Format("{0,-50}", _ddc_time_out != _Def_ddc_time_out ? "[* ddc_time_out]" : "[  ddc_time_out]");
            strinfo += string.Format("{0}\r\n", _ddc_time_out);
            //HDCP Disable Check Time Out
            strinfo += string.Format("{0,-50}", _hdcp_dis_time_out != _Def_hdcp_dis_time_out ? "[* hdcp_dis_time_out]" : "[  hdcp_dis_time_out]");
            strinfo += string.Format("{0}\r\n", _hdcp_dis_time_out);
            //Normal Timeout
            strinfo += string.Format("{0,-50}", _time_out != _Def_time_out ? "[* time_out]" : "[  time_out]");
            strinfo += string.Format("{0}\r\n", _time_out);



            //Generete Random Flag
            strinfo += string.Format("{0,-50}", _rand_gen != _Def_rand_gen ? "[* rand_gen]" : "[  rand_gen]");
            // rand_gen, verbose and interim_verbose are all compared in the final shared check.
            strinfo += string.Format("{0}\r\n", _rand_gen);

            //Print Log
            strinfo += string.Format("{0,-50}",  _verbose != _Def_verbose ? "[* verbose]" : "[  verbose]");
            strinfo += string.Format("{0}\r\n", _verbose);
            //Print Interim Log
            strinfo += string.Format("{0,-50}", _interim_verbose != _Def_interim_verbose ? "[* interim_verbose]" : "[  interim_verbose]");
            strinfo += string.Format("{0}\r\n", _interim_verbose);
            if (_GenerateReport)
            {
                // The shared timing and logging checks run in every mode of the 2.x path. For
                // DutAsSource and DutAsSink, side_time_out still blocks the report even though its
                // row was not printed.
                _GenerateReport = _AUTH_done_time == _Def_AUTH_done_time && _trig_ddc_addr == _Def_trig_ddc_addr && _ddc_time_out == _Def_ddc_time_out && _hdcp_dis_time_out == _Def_hdcp_dis_time_out && _time_out == _Def_time_out && _side_time_out == _Def_side_time_out && _rand_gen == _Def_rand_gen && _verbose == _Def_verbose && _interim_verbose == _Def_interim_verbose;
            }

        }
        else
        {

            //Repeat Times
            strinfo += string.Format("{0,-50}", _1xRepeat_Times != _Def_1xRepeat_Times ? "[* Repeat_Times]" : "[  Repeat_Times]");
            // The 1.x branch reuses 2.x labels such as Repeat_Times, rand_gen and HPD_time but
            // reads the 1x fields, so a label alone does not tell which field a row shows.
            strinfo += string.Format("{0}\r\n", _1xRepeat_Times);
            //Repeat Normal Command Timeout
            strinfo += string.Format("{0,-50}", _1xtime_out != _Def_1xtime_out ? "[* g_time_out]" : "[  g_time_out]");
            // _1xtime_out is printed under the label g_time_out, in every 1.x mode.
            strinfo += string.Format("{0}\r\n", _1xtime_out);
            // The 1.x branch never assigns _GenerateReport, so the flag stays true from the reset
            // above, whatever the 1x values are.
            if (mode == (int)DutRole.DutAsSink || mode == (int)DutRole.DutAsRepeater)
            {
                //Generete Random Flag
                strinfo += string.Format("{0,-50}", _1xrand_gen != _Def_1xrand_gen ? "[* rand_gen]" : "[  rand_gen]");
                // The label matches the 2.x rand_gen row, but this value is _1xrand_gen.
                strinfo += string.Format("{0}\r\n", _1xrand_gen);

                //DDC Clock Frequency
                strinfo += string.Format("{0,-50}",  _DDC_ClkFreq != _Def_DDC_ClkFreq ? "[* DDC_ClkFreq]" : "[  DDC_ClkFreq]");
                // This row shares _DDC_ClkFreq with the 2.x send-side block, so a change made
                // there shows an asterisk here too.
                strinfo += string.Format("{0}KHz\r\n", _DDC_ClkFreq);
                //DUT_Hdcp1.1_Supported
                strinfo += string.Format("{0,-50}", _1xsink_1_1_feature_supported != _Def_1xsink_1_1_feature_supported ? "[* 1.1_Feature_Supported]" : "[  1.1_Feature_Supported]");
                    // The 1.1 feature flag is printed as a plain number.
                    strinfo += string.Format("{0}\r\n", _1xsink_1_1_feature_supported);

                //DUT_Hdcp2.x_Supported
                strinfo += string.Format("{0,-50}", _1xsink_hdcp2x_supported != _Def_1xsink_hdcp2x_supported ? "[* DUT_Hdcp2x_Supported]" : "[  DUT_Hdcp2x_Supported]");
                    strinfo += string.Format("{0}\r\n", _1xsink_hdcp2x_supported);

                //1x HPD手動生成機能(3CI02)
                strinfo += string.Format("{0,-50}", _1x_3CI02_Manual_HPD_supported != _Def_1x_3CI02_Manual_HPD_supported ? "[* DUT_1x_3CI02_Manual_HPD_supported]" : "[  DUT_1x_3CI02_Manual_HPD_supported]");
                    strinfo += string.Format("{0}\r\n", _1x_3CI02_Manual_HPD_supported);

                strinfo += string.Format("{0,-50}", _1xDVI_EnPOS_V27_Mode != _Def_1xDVI_EnPOS_V27_Mode ? "[* DVI_EnPOS_V27_Mode]" : "[  DVI_EnPOS_V27_Mode]");
                    strinfo += string.Format("{0}\r\n", _1xDVI_EnPOS_V27_Mode);
            }
            // As in the 2.x branch, DutAsRepeater enters both the send-side block and this one.
            if (mode == (int)DutRole.DutAsSource || mode == (int)DutRole.DutAsRepeater)
            {
                //HPD_time
                strinfo += string.Format("{0,-50}", _1xHPD_time != _Def_1xHPD_time ? "[* HPD_time]" : "[  HPD_time]");
                strinfo += string.Format("{0}\r\n", _1xHPD_time);

                //Authentication Count
                strinfo += string.Format("{0,-50}", _1xauthe_count != _Def_1xauthe_count ? "[* authe_count]" : "[  authe_count]");
                strinfo += string.Format("{0}\r\n", _1xauthe_count);
                //Max KSV Count
                strinfo += string.Format("{0,-50}", _1xmax_ksv != _Def_1xmax_ksv ? "[* max_ksv]" : "[  max_ksv]");
                strinfo += string.Format("{0}\r\n", _1xmax_ksv);

                //monitor_pattern
                strinfo += string.Format("{0,-50}", _1xmonitor_pattern != _Def_1xmonitor_pattern ? "[* monitor_pattern]" : "[  monitor_pattern]");
                // 0 prints 720*480P60, and any other value prints 720*576P50.
                strinfo += string.Format("{0}\r\n", _1xmonitor_pattern == 0 ? "720*480P60" : "720*576P50");

                //cp_edid＆HPD
                strinfo += string.Format("{0,-50}", _1xcp_edid_hpd != _Def_1xcp_edid_hpd ? "[* cp&edid_hpd]" : "[  cp&edid_hpd]");
                // 0 prints No, and any other value prints Yes.
                strinfo += string.Format("{0}\r\n", _1xcp_edid_hpd == 0 ? "No" : "Yes");
                // This test sits inside the receive-side block, so only DutAsRepeater adds the
                // wait-time row.
                if (mode == (int)DutRole.DutAsRepeater)
                {
                    strinfo += string.Format("{0,-50}", _1xSourceStartTestWaitTime != _Def_1xSourceStartTestWaitTime ? "[* SourceStartTestWaitTime]" : "[  SourceStartTestWaitTime]");
                    strinfo += string.Format("{0}\r\n", _1xSourceStartTestWaitTime);
                }
            }
        }
        // The closing line is appended in both branches, so every table ends with the same footer.
        strinfo += "*************************************************************\r\n";
	    	   	// The same text stays in strinfo until the next call resets it.
	    	   	return strinfo;
    }
  }
}
