/*
 * Converts message number 4336, which has nine scalar fields under tags 124 through 867 plus one
 * nested rate index message under tag 4603. Load overwrites every scalar from its getter and
 * always recreates the nested child. ToMsg passes each scalar to SetValue even when it is null,
 * and it skips only a null nested child.
 */
using System.Text;

namespace talvelio
{
    public class M_IrCapFloorBarrCpn : CMsgBase
    {
        public string sBarrDir;

        /// <summary>
        /// The nullable fields start as null, so an object that was never loaded carries null
        /// rather than zero into ToMsg.
        /// </summary>
        public double? dBarrRate = null;

        public string sCapFloorBarrType;

        public string sCapFloorRightSect;

        public bool? bCliqYN = null;

        public string sDayCntConv;

        public double? dRebate = null;

        public double? dStrikeRate = null;

        public double? dGearingforCliq = null;

        public M_ZalravikRateIndexB mZalravikRateIndexB;

        #region Constructor
        public M_IrCapFloorBarrCpn() : base()
        {
            m_iMsgNum = 4336;
            m_sMsgName = "M_IrCapFloorBarrCpn";
        }
        #endregion Constructor

        #region Method
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null) return;

            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // Each scalar is assigned straight from the getter with no default or range check, so
            // values from an earlier Load are always replaced.
            sBarrDir = p_pMsg.GetStrVal(124);
            dBarrRate = p_pMsg.GetDblVal(128);
            sCapFloorBarrType = p_pMsg.GetStrVal(156);
            sCapFloorRightSect = p_pMsg.GetStrVal(164);
            bCliqYN = p_pMsg.GetBoolVal(175);
            sDayCntConv = p_pMsg.GetStrVal(200);
            dRebate = p_pMsg.GetDblVal(400);
            dStrikeRate = p_pMsg.GetDblVal(462);
            dGearingforCliq = p_pMsg.GetDblVal(867);
            {
                // The rate index child is recreated on every Load and filled from whatever
                // GetMsgVal returns for tag 4603.
                CMsg pMsg = p_pMsg.GetMsgVal(4603);
                mZalravikRateIndexB = new M_ZalravikRateIndexB();
				mZalravikRateIndexB.Load(pMsg);
			}

        }

        public override CMsg ToMsg()
        {
            CMsg pMsg = new CMsg(m_iMsgNum);

            // Scalars are written unconditionally, so null strings and unset nullable values reach
            // SetValue as they are, and CMsg decides how to encode them.
            pMsg.SetValue(124, sBarrDir);
            pMsg.SetValue(128, dBarrRate);
            pMsg.SetValue(156, sCapFloorBarrType);
            pMsg.SetValue(164, sCapFloorRightSect);
            pMsg.SetValue(175, bCliqYN);
            pMsg.SetValue(200, sDayCntConv);
            pMsg.SetValue(400, dRebate);
            pMsg.SetValue(462, dStrikeRate);
            pMsg.SetValue(867, dGearingforCliq);
			// Only the nested child gets a null check, because calling ToMsg on a null child would
			// throw.
			if (mZalravikRateIndexB != null) pMsg.SetValue(4603, mZalravikRateIndexB.ToMsg());
			
			return pMsg;
        }

        public override string ToString()
        {
            StringBuilder sbMsg = DumpBegin(m_iMsgNum, m_sMsgName);

			DumpTag(  sbMsg, "sBarrDir", sBarrDir);
			DumpTag(  sbMsg, "dBarrRate", dBarrRate);
			DumpTag(  sbMsg, "sCapFloorBarrType", sCapFloorBarrType);
			DumpTag(  sbMsg, "sCapFloorRightSect", sCapFloorRightSect);
			DumpTag(  sbMsg, "bCliqYN", bCliqYN);
			DumpTag(  sbMsg, "sDayCntConv", sDayCntConv);
			DumpTag(  sbMsg, "dRebate", dRebate);
			DumpTag(  sbMsg, "dStrikeRate", dStrikeRate);
			DumpTag(  sbMsg, "dGearingforCliq", dGearingforCliq);
			DumpTag(  sbMsg, "mZalravikRateIndexB", mZalravikRateIndexB);
			
            DumpEnd(sbMsg);
            return sbMsg.ToString();
        }
        #endregion Method
    } // end of public class M_IrCapFloorBarrCpn : CMsgBase
} // end of namespace talvelio
