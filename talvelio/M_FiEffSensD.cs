/*
 * Maps message 4207 onto four nullable numbers, a string, and two lists of nested rows held under
 * tags 4812 and 4813. Load copies the scalars straight from the CMsg and turns each array element
 * into a row object. ToMsg writes the scalars and then each row under its list tag. ToString
 * prints the scalars and then both lists with row indexes. Load clears and refills each list
 * instead of replacing it, so observers of an ObservableCollection get change notifications rather
 * than losing track of a swapped instance.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;

namespace talvelio
{
    public class M_FiEffSensD: CMsgBase
    {
        public M_FiEffSensD()
        {
            m_iMsgNum = 4207;
            m_sMsgName = "M_FiEffSensD";
        }


        /// <summary>
        /// Load overwrites these four and sPriceType on each non-null message, with whatever
        /// GetDblVal and GetStrVal return.
        /// </summary>
        public Double? dDelta = null;            /* Tag# :  612,  Fld# :  0,  Desc# : */
        public Double? dGamma = null;            /* Tag# :  613,  Fld# :  0,  Desc# : */
        public Double? dVega = null;             /* Tag# :  614,  Fld# :  0,  Desc# : */
        public Double? dTheta = null;            /* Tag# :  615,  Fld# :  0,  Desc# : */
        public String  sPriceType = null;        /* Tag# :  778,  Fld# :  0,  Desc# :*/
        /// <summary>
        /// Stays null until a message carrying tag 4812 is loaded; ToMsg and ToString skip it while
        /// it is null.
        /// </summary>
        public ObservableCollection< M_DeltaOut > maIrDeltaOut = null;        /* Tag# :  4812, Fld# :  array of 4809 0, Desc# : */
        public ObservableCollection< M_VegaOut > maIrVegaOut = null;        /* Tag# :  4813, Fld# :  array of 4810 0, Desc# : */

        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            ObservableCollection< CMsg > mArray = null; 

            dDelta = p_pMsg.GetDblVal(612); /*Tag# :  612,   Fld# :  0,  Desc# : */
            dGamma = p_pMsg.GetDblVal(613); /*Tag# :  613,   Fld# :  0,  Desc# : */
            dVega = p_pMsg.GetDblVal(614); /*Tag# :  614,   Fld# :  0,  Desc# : */
            dTheta = p_pMsg.GetDblVal(615); /*Tag# :  615,   Fld# :  0,  Desc# : */
            sPriceType = p_pMsg.GetStrVal (778); /*Tag# :  778,   Fld# :  0,  Desc# : */

            mArray = p_pMsg.GetMsgArr(4812);  /* Tag# :  4812, Fld# :  array of 4809, Desc# :*/
            // When GetMsgArr returns null the list is left as it was, so a second Load on a
            // message without this tag keeps the earlier rows.
            if (mArray != null)
            {
                M_DeltaOut msg;

                // The collection is created only on first use, then cleared and refilled, so any
                // handler attached to it keeps working; the new rows follow the array's order.
                if (maIrDeltaOut == null)
                    maIrDeltaOut = new ObservableCollection< M_DeltaOut >();
                maIrDeltaOut.Clear();

                // Example: a three-element array leaves maIrDeltaOut with three new M_DeltaOut
                // objects, index 0 loaded from the first element.
                foreach (CMsg mMsg in mArray)
                {
                    msg = new M_DeltaOut();

                    msg.Load(mMsg);

                    maIrDeltaOut.Add(msg);
                }
            }

            mArray = p_pMsg.GetMsgArr(4813);  /* Tag# :  4813, Fld# :  array of 4810, Desc# :*/
            if (mArray != null)
            {
                M_VegaOut msg;

                if (maIrVegaOut == null)
                    maIrVegaOut = new ObservableCollection< M_VegaOut >();
                maIrVegaOut.Clear();

                foreach (CMsg mMsg in mArray)
                {
                    msg = new M_VegaOut();

                    msg.Load(mMsg);

                    maIrVegaOut.Add(msg);
                }
            }

        }
        public override CMsg ToMsg()
        {
            CMsg mMsg = new CMsg(m_iMsgNum);

            mMsg.SetValue(612, dDelta); /* Tag#: 612, Fld#:  0 , Desc# : */
            mMsg.SetValue(613, dGamma); /* Tag#: 613, Fld#:  0 , Desc# : */
            mMsg.SetValue(614, dVega); /* Tag#: 614, Fld#:  0 , Desc# : */
            mMsg.SetValue(615, dTheta); /* Tag#: 615, Fld#:  0 , Desc# : */
            mMsg.SetValue(778, sPriceType); /* Tag#: 778, Fld#:  0 , Desc# :*/

            // Each row becomes its own SetValue call under tag 4812, in list order; how CMsg
            // stores repeated tags is up to CMsg. An empty list adds nothing for the tag.
            if (maIrDeltaOut != null)
            {
                foreach (Object obj in maIrDeltaOut)
                {
                    mMsg.SetValue(4812, (obj as M_DeltaOut).ToMsg());
                }
            }

            if (maIrVegaOut != null)
            {
                foreach (Object obj in maIrVegaOut)
                {
                    mMsg.SetValue(4813, (obj as M_VegaOut).ToMsg());
                }
            }

            return mMsg;
        }

        public override String ToString()
        {
            StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(buf, "dDelta", dDelta);
            DumpTag(buf, "dGamma", dGamma);
            DumpTag(buf, "dVega", dVega);
            DumpTag(buf, "dTheta", dTheta);
            DumpTag(buf, "sPriceType", sPriceType);

            // A list is printed only when it is not null: two rows appear as "maIrDeltaOut:[",
            // then "row[0] " and "row[1] ", each followed by that row's own ToString, then "]".
            if (maIrDeltaOut != null)
            {
                buf.Append("maIrDeltaOut:[\n");
                for (int ii = 0; ii < maIrDeltaOut.Count; ii++)
                    buf.Append(string.Format("row[{0}] ", ii) + maIrDeltaOut[ii]);
                buf.Append("]\n");
            }

            if (maIrVegaOut != null)
            {
                buf.Append("maIrVegaOut:[\n");
                for (int ii = 0; ii < maIrVegaOut.Count; ii++)
                    buf.Append(string.Format("row[{0}] ", ii) + maIrVegaOut[ii]);
                buf.Append("]\n");
            }

            DumpEnd (buf);

            return buf.ToString();
        }
    }
}
