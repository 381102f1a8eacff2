/*
 * Describes one command to the meter, made of a command number and a float argument. getBytes lays
 * these out as five bytes: the command first, then the float's four bytes in machine order.
 * SerialHelper.device_send_packet wraps that payload in a 0x15 start byte, a length byte and a
 * 0x16 end byte before writing it to the port.
 */
namespace PhCondDo.Model
{
    public class DevicePacket
    {
        /// <summary>
        /// Command numbers run from 0 to 29 in groups: pH settings 0–6, conductivity 7–16, DO
        /// 17–23, save-record 24–26 and look-record 27–29.
        /// </summary>
        public const int PH_NH3_SET_CMD = 0;         //H2O设置屏参数
        public const int PH_RECORDS_CLR_SET_CMD = 1;   //PH记录清除
        public const int PH_TMP_SRC_SET_CMD = 2;      //PH温度源
        public const int PH_STD_TYPE_SET_CMD = 3;     //PH标液类型
        public const int PH_RESOLUTION_SET_CMD = 4;     //PH分辨率设置
        public const int PH_TMP_SET_CMD = 5;          //PH温度设置
        public const int PH_RESET_SET_CMD = 6;          //PH复位设置

        public const int COND_MODE_TOGGLE_CMD = 7; //仪表浓度模式切换
        public const int COND_REF_TMP_SET_CMD = 8;   //仪表参考温度设置
        public const int COND_RECORDS_CLR_SET_CMD = 9; //COND记录清除
        public const int COND_TMP_SRC_SET_CMD = 10;   //COND温度来源
        public const int COND_STD_TYPE_SET_CMD = 11;  //COND标液类型
        public const int COND_TMP_COE_SET_CMD = 12;   //温度系数设置
        public const int COND_TMP_SET_CMD = 13;       //温度灵敏度设置
        public const int COND_K_SET_CMD = 14;       //常数设置
        public const int COND_TDS_COE_CMD = 15;       //TDS系数设置
        public const int COND_RESET_SET_CMD = 16;       //COND复位设置

        public const int DO_SAL_SET_CMD = 17;     //DO盐度设置
        public const int DO_RECORDS_CLR_SET_CMD = 18; //DO记录清除
        public const int DO_TMP_SRC_SET_CMD = 19;     //DO温度源
        public const int DO_PRESSURE_SET_CMD = 20;          //DO压力设置
        public const int DO_RESOLUTION_SET_CMD = 21;        //DO分辨率
        public const int DO_TMP_SET_CMD = 22;          //DO温度设置
        public const int DO_RESET_SET_CMD = 23;          //DO复位设置

        public const int PH_SAVE_RECORD_CMD      = 24;          //保存pH读数记录 
        public const int COND_SAVE_RECORD_CMD    = 25;          //保存COND读数记录
        public const int DO_SAVE_RECORD_CMD      = 26;          //保存dO读数记录

        public const int PH_LOOK_RECORD_CMD      = 27;          //导出PH读数记录
        public const int COND_LOOK_RECORD_CMD    = 28;          //导出COND读数记录
        public const int DO_LOOK_RECORD_CMD      = 29;          //导出DO读数记录

        /// <summary>
        /// This field is a byte. Each int constant above is in range, so it converts to byte
        /// implicitly as a constant expression.
        /// </summary>
        public byte cmd;
        public float val;
        public DevicePacket(byte cmd, float val)
        {
            this.cmd = cmd;
            this.val = val;
        }
        /// <summary>
        /// 将一个DevicePacket对象转化成命令字节流
        /// </summary>
        /// <returns></returns>
        public byte[] getBytes()
        {
            // Example: cmd 7 with val 1.0f gives 07 00 00 80 3F on a little-endian machine, which
            // is framed as 15 05 07 00 00 80 3F 16.
            byte[] bytes = new byte[5];
            bytes[0] = cmd;
            byte[] valBytes = Common.FloatConvUtil.floatToArray(val);
            for (int i = 0; i < 4; i++)
            {
                bytes[i + 1] = valBytes[i];
            }
            return bytes;
        }
    }
}
