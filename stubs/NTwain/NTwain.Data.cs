// 替身 (stand-in) for NTwain's data types (namespace NTwain.Data), not served. Plain stand-in: the
// values of the stand-in device in TwainSession.cs. Only the members the TWAIN tab uses
// (BodyForm.ScanReplaceMergeHandlers.cs); BoolType is spelled TRUE/FALSE as the program writes it.
using System.Globalization;
using System.Reflection;

namespace NTwain.Data
{
    public enum ReturnCode
    {
        Success,
        Failure
    }

    public enum DataGroups
    {
        Image = 2
    }

    public enum BoolType
    {
        FALSE = 0,
        TRUE = 1
    }

    public enum BlankPage
    {
        Disabled = -2,
        Auto = -1
    }

    public enum Duplex
    {
        None,
        OnePass
    }

    /// <summary>纸张尺寸 (替身扫描仪提供的)</summary>
    public enum SupportedSize
    {
        A4,
        A3,
        A5,
        JISB5,
        USLetter,
        USLegal
    }

    /// <summary>替身扫描仪支持的能力项 (导出Cap项写入的名称)</summary>
    public enum CapabilityId
    {
        CapXferCount,
        CapSupportedCaps,
        CapUIControllable,
        CapDuplex,
        CapDuplexEnabled,
        CapSerialNumber,
        CapPowerSaveTime,
        ICapXResolution,
        ICapYResolution,
        ICapSupportedSizes,
        ICapAutoDiscardBlankPages
    }

    /// <summary>TWAIN 定点数 (分辨率)</summary>
    public struct TWFix32
    {
        private readonly float value;

        public TWFix32(float value)
        {
            this.value = value;
        }

        public static implicit operator TWFix32(float value) => new TWFix32(value);

        public static implicit operator float(TWFix32 fix) => fix.value;

        public override string ToString() => value.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>程序的身份 (替身会话不需要其内容)</summary>
    public class TWIdentity
    {
        public static TWIdentity CreateFromAssembly(DataGroups supportedGroups, Assembly assembly) => new TWIdentity();
    }
}
