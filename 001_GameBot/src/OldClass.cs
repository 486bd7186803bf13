/*
 * Holds a list item whose ToString returns Text, so controls that call ToString show Text while
 * Value carries any object, plus string fields for machine identifiers.
 */
namespace GameBot
{
    public class ComboboxItem
    {
        public string Text { get; set; }
        public object Value { get; set; }

        public override string ToString()
        {
            // Returns null if Text was never set.
            return Text;
        }
    }

    /// <summary>
    /// 电脑唯一机器码
    /// </summary>
    public class ComputerInfo
    {
        public string cpu_processorid;        //CPU编号
        public string mainboard_serial;       //主板序列号
        public string hd0_serial;           //硬盘0序列号
        public string network_mac;           //MAC地址
        public string network_name;           //计算机机器名
        public string network_info;
        public string version;
    }
}
