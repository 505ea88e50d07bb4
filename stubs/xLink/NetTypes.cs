// Stand-in for the vendor's "xLink" time-clock SDK for PW clocks (namespace xLink.NetTypes).
// A device stand-in: these are the value types its calls pass, with the fields the callers use.
namespace xLink.NetTypes
{
    public struct LINK_PARAMS_TYPE
    {
        public byte chType;
        public byte hwType;
        public byte sysId;
        public byte comPort;
        public byte viaF;
        public byte ioAuto;
        public byte maxRetry;
        public byte dateType;
        public byte textFormat;
        public ushort timeout;
        public ushort blkLen;
        public ushort sysNo;
        public int baudrate;
        public int pwPort;
        public int pcPort;
        public bool clearPW;
        public bool saveInStructF;
        public string pwIP;
    }

    public struct DATE_TYPE
    {
        public short y;
        public byte m;
        public byte d;
    }

    public struct IN_OUT_RECORD_TYPE
    {
        public uint cardNo;
        public DATE_TYPE xDate;
        public byte hh;
        public byte mn;
        public byte ioType;
    }

    public struct PW_STATUS_TYPE
    {
        public uint ser;
        public byte[] ver;
        public byte[] biosVer;
        public byte[] dateTime;
        public ushort[] grpCodes;
        public byte memPercent;
        public ushort records;
        public ushort sysCode;
        public byte sysId;
        public byte readerActive;
        public byte dateType;
        public byte reader1;
    }

    public struct KEY_CARD_TYPE
    {
        public uint card;
        public byte flags;
    }

    public struct TITLE_RECORD_TYPE
    {
        public byte code;
        public byte flags;
        public string name;
    }

    public struct ALARM_RECORD_TYPE
    {
        public byte dOWk;
        public ushort start;
        public ushort len;
    }

    public struct ACTIVE_RECORD_TYPE
    {
        public byte dOWk;
        public ushort start;
        public ushort end;
    }
}
