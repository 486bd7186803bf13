/*
 * 快三号码转换各玩法的工厂：依玩法建立对应的玩法类（与随机号码的工厂相同）。
 */
namespace GameBot
{
    partial class K3CodeTransform
    {
        /// <summary>
        /// 二同号
        /// </summary>
        public class K3CodeTransformErTongPlayClass : iProducePlayClass
        {
            /// <summary>
            /// Builds a new object on every call and passes the given form on unchanged. Nothing is
            /// cached, so two calls give two separate instances.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // The declared return type is iPlayClass, so callers see only that interface, not
                // the concrete class.
                return new K3CodeTransformErTong(p_oMainFormobject);
            }
        }

        /// <summary>
        /// 二不同号
        /// </summary>
        public class K3CodeTransformErBuTongPlayClass : iProducePlayClass
        {
            /// <summary>
            /// This factory class has no fields, so a single factory instance can serve any number
            /// of calls.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3CodeTransformErBuTong(p_oMainFormobject);
            }
        }

        /// <summary>
        /// 颜色
        /// </summary>
        public class K3CodeTransformColorPlayClass : iProducePlayClass
        {
            /// <summary>
            /// The form argument is handed on without a null test here.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3CodeTransformColor(p_oMainFormobject);
            }
        }

        /// <summary>
        /// 杂六
        /// </summary>
        public class K3CodeTransformZaLiuPlayClass : iProducePlayClass
        {
            /// <summary>
            /// Follows the same one-object-per-call pattern as the factories above.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3CodeTransformZaLiu(p_oMainFormobject);
            }
        }

        /// <summary>
        /// 半顺
        /// </summary>
        public class K3CodeTransformBanShunPlayClass : iProducePlayClass
        {
            /// <summary>
            /// Each call creates its own instance, so no two callers share a play object.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3CodeTransformBanShun(p_oMainFormobject);
            }
        }

        /// <summary>
        /// 三连号
        /// </summary>
        public class K3CodeTransformSanLianHaoPlayClass : iProducePlayClass
        {
            /// <summary>
            /// Only the constructor call differs between these factories; the signature is
            /// identical.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3CodeTransformSanLianHao(p_oMainFormobject);
            }
        }

        /// <summary>
        /// 三不同号
        /// </summary>
        public class K3CodeTransformSanBuTongPlayClass : iProducePlayClass
        {
            /// <summary>
            /// Returns the new object directly and does no other setup here.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3CodeTransformSanBuTong(p_oMainFormobject);
            }
        }

        /// <summary>
        /// 三同号
        /// </summary>
        public class K3CodeTransformSanTongPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3CodeTransformSanTong(p_oMainFormobject);
            }
        }

        /// <summary>
        /// 和值
        /// </summary>
        public class K3CodeTransformHeZhiPlayClass : iProducePlayClass
        {
            /// <summary>
            /// Produces a fresh object whenever it is asked, tied to the form passed in.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3CodeTransformHeZhi(p_oMainFormobject);
            }
        }

        /// <summary>
        /// 猜不出
        /// </summary>
        public class K3CodeTransformCaiBuChuPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3CodeTransformCaiBuChu(p_oMainFormobject);
            }
        }

        /// <summary>
        /// 猜一码
        /// </summary>
        public class K3CodeTransformCaiYiMaPlayClass : iProducePlayClass
        {
            /// <summary>
            /// Like the others, it keeps no reference to the object it returns.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3CodeTransformCaiYiMa(p_oMainFormobject);
            }
        }

        /// <summary>
        /// 跨度
        /// </summary>
        public class K3CodeTransformKauDuPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new K3CodeTransformKauDu(p_oMainFormobject);
            }
        }
    }
}
