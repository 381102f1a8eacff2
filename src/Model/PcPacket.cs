/*
 * Decodes frames from the meter into display strings and flags that the Bll classes read. The
 * first byte carries the command in its high nibble and the model bits in its low nibble. An
 * upload-data frame fills the conductivity, source, stability and resolution fields from bytes 1
 * to 3, sixteen floats from byte 4 on, salinity from byte 68 and compensation flags from byte 69.
 * An upload-record frame builds a new Record from zero-terminated text fields. The resolutions in
 * bytes 1 and 3 are applied to the floats of the same frame, so those bytes are parsed before the
 * values.
 */
using PhCondDo.Common;
using System.Text;

namespace PhCondDo.Model
{
    public class PcPacket
    {
        public const int PC_NONE_MODEL = 0;

        public const int PC_PH_COND_DO_MODEL = 7;
        public const int PC_PH_COND_MODEL = 3;
        public const int PC_PH_DO_MODEL = 5;
        public const int PC_COND_DO_MODEL = 6;
        public const int PC_PH_MODEL = 1;
        public const int PC_COND_MODEL = 2;
        public const int PC_DO_MODEL = 4;

        /// <summary>
        /// Models with bit 3 set turn on isHph, while the low three bits still select pH,
        /// conductivity and DO.
        /// </summary>
        public const int PC_HPH_COND_DO_MODEL = 0x0F;
        public const int PC_HPH_COND_MODEL    = 0x0B;
        public const int PC_HPH_DO_MODEL      = 0x0D;
        public const int PC_HPH_MODEL         = 0x09;

        public const int PC_UPLOAD_DATA_CMD = 1;

        public const int PC_UPLOAD_RECORD_CMD = 2;

        public const int PC_DISPLAY_RECORD_CMD = 3;

        /// <summary>
        /// Each decoded float is compared with this marker, so a reading of exactly 65535.0 shows
        /// as RANGE_OVER_STR.
        /// </summary>
        public const int PC_RANGE_OVER        = 0xFFFF;  //超量程标志
        public const string RANGE_OVER_STR    = "----";  //超量程时，显示的字符串


        public const int RANGE_200MS = 0;  //200ms
        public const int RANGE_20MS  = 1;  //20ms
        public const int RANGE_2MS   = 2;  //2ms
        public const int RANGE_200US = 3;  //200us
        public const int RANGE_20US  = 4;  //20us
        public const int RANGE_2US   = 5;  //2us


        public int model = 0;
        public int cmd;

        //以下为解析出来的数据

        //正常溶液
        public string condMode;
        public string condUnit;
        /// <summary>
        /// Indexed by the low nibble of byte 1.
        /// </summary>
        public string[] VAL_UNIT= { "mS/cm", "μS/cm", "pH", "mV", "mg/L",
            "MΩ", "KΩ", "Ω", "KΩ*cm", "MΩ*cm", "g/L","ppt" };
        /// <summary>
        /// Indexed by bit 0 of byte 3.
        /// </summary>
        public string[] TMP_UNIT = { "℃", "℉" };
        /// <summary>
        /// Indexed by bits 4–5 of byte 1.
        /// </summary>
        public string[] COND_MODE = { "COND", "RES", "TDS", "SAL" };

        public string phVal;
        public string mvVal;
        public string phTmpVal;

        public string condVal;
        public string condTmpVal;

        public string doVal;
        public string doSatVal;
        public string doTmpVal;
        public string doCurrent;

        //苛性溶液
        public string phMtcTmp;//反应室ph温度
        public string condMtcTmp;
        public string doMtcTmp;

        //正常溶液和苛性溶液共用
        public string condTmpCoe;
        public string condTdsCoe;
        public string condK;
        public string doPressure;
        public string doSal;

        /// <summary>
        /// These start values apply until the first data frame sets them.
        /// </summary>
        public int condResolution = 3;
        public int phResolution = 2;
        public int doResolution = 2;

        public int condRefTmp;

        public int phTmpSrc;//温度源
        public int condTmpSrc;
        public int doTmpSrc;

        public int condStdType;//标液类型
        public int phStdType;
        public int phH2oType;

        public int tmpUnit;//温度单位

        public int isPhStable;//是否稳定
        public int isCondStable;
        public int isDoStable;

        public int isPhAtc;//温度补偿类型
        public int isCondAtc;
        public int isDoAtc;
        public bool isHph;//苛性溶液模式

        public bool isPhLayoutOn;//用于视图设置
        public bool isCondLayoutOn;
        public bool isDoLayoutOn;

        public Record record;


        /// <summary>
        /// A model of 0 leaves every layout flag false and parses nothing further. Commands other
        /// than 1 and 2 are decoded only as far as the first byte.
        /// </summary>
        public void parsePacket(byte[] packet)
        {
            modelAndCmdParse(packet);
            if(model>0)
            {
                if(cmd==PC_UPLOAD_DATA_CMD)
                {
                    threeParamsModelParse(packet);
                }
                else if(cmd==PC_UPLOAD_RECORD_CMD)
                {
                    recordParse(packet);
                }
            }
            else
            {
                model = PC_NONE_MODEL;
            }
        }

        /// <summary>
        /// 模式解析和命令字节解析
        /// </summary>
        /// <param name="packet"></param>
        private void modelAndCmdParse(byte[]packet)
        {
            // Example: a first byte of 0x1B gives cmd 1 (upload data) and model 0x0B. That turns
            // on pH, conductivity and isHph, while DO stays off.
            model = packet[0] & 0x0F;
            cmd = (packet[0] >> 4) & 0x0F;
            isHph = true;
            isPhLayoutOn = isCondLayoutOn = isDoLayoutOn = true;
            if((model& 1)==0)
            {
                isPhLayoutOn = false;
            }
            if ((model & 2) == 0)
            {
                isCondLayoutOn = false;
            }
            if ((model & 4) == 0)
            {
                isDoLayoutOn = false;
            }
            if ((model & 8) == 0)
            {
                isHph = false;
            }
        }

        
        /// <summary>
        /// 电导率参数解析
        /// </summary>
        /// <param name="data"></param>
        private void secondByteParse(int data)
        {
            // Example: 0x51 gives unit index 1 (μS/cm), mode index 1 (RES) and resolution 1.
            condUnit = VAL_UNIT[data&0x0F];//电导率单位
            condMode = COND_MODE[(data >> 4) & 3];//电导率模式
            condResolution = ((data >> 6) & 3);//电导率分辨率
        }

        /// <summary>
        /// 温度源，标液类型，水类型解析
        /// </summary>
        /// <param name="data"></param>
        private void thirdByteParse(int data)
        {
            // One bit each holds the three temperature sources and the conductivity standard type.
            // Two bits each then hold the pH standard type and the water type.
            phTmpSrc = data & 1;
            condTmpSrc = (data >> 1) & 1;
            doTmpSrc = (data >> 2) & 1;
            condStdType = (data >> 3) & 1;
            phStdType = (data >> 4) & 3;
            phH2oType = (data >> 6) & 3;
        }

        /// <summary>
        /// 温度单位，是否稳定，分辨率解析
        /// </summary>
        /// <param name="data"></param>
        private void fourthByteParse(int data)
        {
            // Example: 0x26 gives unit index 0 (℃), pH and conductivity stable, DO not stable, pH
            // resolution 2 and DO resolution 0.
            tmpUnit = data & 1;
            isPhStable = (data >> 1) & 1;
            isCondStable = (data >> 2) & 1;
            isDoStable = (data >> 3) & 1;
            phResolution = ((data >> 4) & 3);
            doResolution = ((data >> 6) & 3);
        }

        /// <summary>
        /// 是否温度补偿，参考温度解析
        /// </summary>
        /// <param name="data"></param>
        private void seventiethByteParse(int data)
        {
            // Bits 0–2 are the pH, conductivity and DO compensation flags, and the top five bits
            // are a reference temperature from 0 to 31.
            isPhAtc = data & 1;
            isCondAtc = (data >> 1) & 1;
            isDoAtc = (data >> 2) & 1;
            condRefTmp = (data >> 3) & 0x1F;
        }

        /// <summary>
        /// 之乎主界面数据解析
        /// </summary>
        /// <param name="packet"></param>
        private void threeParamsModelParse(byte[] packet)
        {
            // Bytes 0 to 69 are read, so a data frame needs at least 70 bytes. BitConverter reads
            // each float in the machine's byte order.
            float val=0;
            secondByteParse(packet[1] & 0xFF);
            thirdByteParse(packet[2] & 0xFF);
            fourthByteParse(packet[3] & 0xFF);
            //ph值解析
            val = FloatConvUtil.arrayToFloat(packet, 4);
            if(val==PC_RANGE_OVER)
            {
                phVal = RANGE_OVER_STR;
            }
            else
            {
                phVal = FloatConvUtil.getFloatStrWithResolution(val, phResolution);
            }

            //mv值解析
            val = FloatConvUtil.arrayToFloat(packet, 8);
            if (val == PC_RANGE_OVER)
            {
                mvVal = RANGE_OVER_STR;
            }
            else
            {
                // mV gets one decimal when isHph is set and none otherwise.
                mvVal = FloatConvUtil.getFloatStrWithResolution(val, isHph ? 1 : 0);
            }

            //ph温度解析
            val = FloatConvUtil.arrayToFloat(packet, 12);
            // The three reading temperatures get one decimal plus the unit from byte 3, for
            // example "25.0 ℃". The temperatures at bytes 40–48 get no unit.
            phTmpVal = FloatConvUtil.getFloatStrWithResolution(val, 1) + " " + TMP_UNIT[tmpUnit];

            //电导率解析
            val = FloatConvUtil.arrayToFloat(packet, 16);
            // pH, mV, conductivity, DO and saturation are checked for the over-range marker.
            // Temperatures and the later settings are formatted as they arrive.
            if (val == PC_RANGE_OVER)
            {
                condVal = RANGE_OVER_STR;
            }
            else
            {
                condVal = FloatConvUtil.getFloatStrWithResolution(val, condResolution);
            }

            //电导温度解析
            val = FloatConvUtil.arrayToFloat(packet, 20);
            condTmpVal = FloatConvUtil.getFloatStrWithResolution(val, 1) + " " + TMP_UNIT[tmpUnit];

            //DO 解析
            val = FloatConvUtil.arrayToFloat(packet, 24);
            if (val == PC_RANGE_OVER)
            {
                doVal = RANGE_OVER_STR;
            }
            else
            {
                doVal = FloatConvUtil.getFloatStrWithResolution(val, doResolution);
            }

            //DO饱和度解析
            val = FloatConvUtil.arrayToFloat(packet, 28);
            if (val == PC_RANGE_OVER)
            {
                doSatVal = RANGE_OVER_STR;
            }
            else
            {
                doSatVal = FloatConvUtil.getFloatStrWithResolution(val, 1);
            }

            //do温度解析
            val = FloatConvUtil.arrayToFloat(packet, 32);
            doTmpVal = FloatConvUtil.getFloatStrWithResolution(val, 1) + " " + TMP_UNIT[tmpUnit];

            //do电流解析
            val = FloatConvUtil.arrayToFloat(packet, 36);
            // The current is shown as a whole number, and MainFrmBll adds the nA unit.
            doCurrent = FloatConvUtil.getFloatStrWithResolution(val, 0);

            //反应室温度解析
            val = FloatConvUtil.arrayToFloat(packet, 40);
            phMtcTmp = FloatConvUtil.getFloatStrWithResolution(val, 1);

            val = FloatConvUtil.arrayToFloat(packet, 44);
            condMtcTmp = FloatConvUtil.getFloatStrWithResolution(val, 1);

            val = FloatConvUtil.arrayToFloat(packet, 48);
            doMtcTmp = FloatConvUtil.getFloatStrWithResolution(val, 1);

            //电导率温度系数解析
            val = FloatConvUtil.arrayToFloat(packet, 52);
            // The coefficient is shown scaled by 100, so 0.021 becomes "2.10".
            val *= 100;
            condTmpCoe = FloatConvUtil.getFloatStrWithResolution(val,2);

            //总溶解固体系数解析
            val = FloatConvUtil.arrayToFloat(packet, 56);
            condTdsCoe = FloatConvUtil.getFloatStrWithResolution(val, 2);

            //常数K解析
            val = FloatConvUtil.arrayToFloat(packet, 60);
            condK = FloatConvUtil.getFloatStrWithResolution(val, 3);

            //DO 压力解析
            val = FloatConvUtil.arrayToFloat(packet, 64);
            doPressure = FloatConvUtil.getFloatStrWithResolution(val, 1);

            //DO盐度解析
            doSal = (packet[68] & 0xFF) + "";

            //补偿解析
            seventiethByteParse(packet[69]);

        }

        /// <summary>
        /// Each call replaces record with a new object, so a reference taken earlier keeps the
        /// older record.
        /// </summary>
        public void recordParse(byte[] packet)
        {
            record = new Record();
            // The offsets give where each field starts. A field runs to the next zero byte, not to
            // the next offset.
            record.no = getRecordField(packet, 1);//索引
            record.val1 = getRecordField(packet, 5);//值1
            record.val2 = getRecordField(packet, 19);//值2
            record.tmp = getRecordField(packet, 31);//温度
            record.date = getRecordField(packet, 40);//日期
        }

        private string getRecordField(byte[] packet,int offset)
        {
            string str = "";
            // If no zero byte follows the offset, the loop ends without decoding and the field
            // stays empty.
            for(int i=offset;i<packet.Length;i++)
            {
                if(packet[i]==0)
                {
                    try
                    {
                        // The bytes before the terminator are decoded as GB2312 text. A failure,
                        // such as an encoding the runtime does not provide, gives an empty field.
                        str = Encoding.GetEncoding("gb2312").GetString(packet, offset, i - offset);
                    }
                    catch
                    {
                        str = "";
                    }
                    break;
                }
            }
            return str;
        }
    }
}
