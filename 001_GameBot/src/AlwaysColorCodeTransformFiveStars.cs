/*
 * The 时时彩 code-transform plays that the factories of AlwaysColorCodeTransform.TastePlayAndPlayClass.cs create:
 * five stars, positioning bile, not positioning and size/odd/even. No code-transform strategy is
 * named for them, so each binds the current strategy, if one is set, to the add and edit
 * buttons.
 */
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        /// <summary>
        /// Binds the current code-transform strategy to the add and edit buttons.
        /// </summary>
        internal static void BindCodeTransformStrategy(MainForm p_oMainFormObject)
        {
            if (m_I_PlayStrategy == null)
            {
                return;
            }
            (p_oMainFormObject.Controls.Find("bntAddBet", true).FirstOrDefault() as Button).Click += m_I_PlayStrategy.Execute;
            (p_oMainFormObject.Controls.Find("bntEditBet", true).FirstOrDefault() as Button).Click += m_I_PlayStrategy.Execute;
        }

        public class AlwaysColorCodeTransformFiveStars : iPlayClass
        {
            private MainForm m_oMainFormObject;

            public AlwaysColorCodeTransformFiveStars(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
            }

            public void PlayDenomination()
            {
                BindCodeTransformStrategy(m_oMainFormObject);
            }
        }

        public class AlwaysColorCodeTransformPositioningBile : iPlayClass
        {
            private MainForm m_oMainFormObject;

            public AlwaysColorCodeTransformPositioningBile(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
            }

            public void PlayDenomination()
            {
                BindCodeTransformStrategy(m_oMainFormObject);
            }
        }

        public class AlwaysColorCodeTransformNotPositioning : iPlayClass
        {
            private MainForm m_oMainFormObject;

            public AlwaysColorCodeTransformNotPositioning(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
            }

            public void PlayDenomination()
            {
                BindCodeTransformStrategy(m_oMainFormObject);
            }
        }

        public class AlwaysColorCodeTransformSizeOrSingleOrDouble : iPlayClass
        {
            private MainForm m_oMainFormObject;

            public AlwaysColorCodeTransformSizeOrSingleOrDouble(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
            }

            public void PlayDenomination()
            {
                BindCodeTransformStrategy(m_oMainFormObject);
            }
        }
    }
}
