/*
 * Converts eight composite instrument messages, each with a fixed message number, between typed C#
 * objects and the generic CMsg container, whose nested parts are keyed by integer tags. In each
 * class the constructor sets the number and name. Load compares the incoming CMsg's own number
 * with that number and then rebuilds every nested part from its tag. ToMsg walks the same tags in
 * the same order and writes back only the parts that are not null. ToString prints the same fields
 * between DumpBegin and DumpEnd. A field's tag in Load must equal its tag in ToMsg, or a round
 * trip drops or misplaces that part.
 */
using System.Text;

namespace talvelio
{
    // SWAP/SI_RAccrFlterGrHw/1/M_IrSwapSglRAccrFlterGrHwMc/mIrSwapSglRAccrFlterGrHwMc
    // MsgNum : 4011
    // MsgName: M_IrSwapSglRAccrFlterGrHwMc
    public class M_IrSwapSglRAccrFlterGrHwMc : CMsgBase
    {
        // MsgNum : 4599
        // MsgName: M_IrEffSensMcParam
        public M_IrEffSensMcParam mIrEffSensMcParam;

        // MsgNum : 4658
        // MsgName: M_IrHwMcParam
        public M_IrHwMcParam mIrHwMcParam;

        // MsgNum : 4675
        // MsgName: M_IrNotionalInfo
        public M_IrNotionalInfo mIrNotionalInfo;

        // MsgNum : 4688
        // MsgName: M_IrSingleAccrFloater
        public M_IrSingleAccrFloater mIrSingleAccrFloater;

        // MsgNum : 4696
        // MsgName: M_IrTriggerRedemption
        public M_IrTriggerRedemption mIrTriggerRedemption;

        // MsgNum : 4700
        // MsgName: M_IrVanillaB
        public M_IrVanillaB mIrVanillaB;

        /// <summary>
        /// The number and name set here are what Load checks against, what ToMsg stamps on its
        /// output and what ToString prints. The fields are left null, so until Load runs or a
        /// caller assigns them, ToMsg produces a message carrying number 4011 and no nested parts.
        /// </summary>
        public M_IrSwapSglRAccrFlterGrHwMc()
        {
            m_iMsgNum   = 4011;
            m_sMsgName  = "M_IrSwapSglRAccrFlterGrHwMc";
        }

        // dll传过来的msg结构体成员访问
        public override void Load(CMsg p_pMsg)
        {
            // A null input returns before the number check and leaves every field as it was,
            // including values kept from an earlier Load.
            if (p_pMsg == null)
                return;
            // The expected number is passed first and the number the incoming message reports is
            // passed second. This runs before any field is replaced, so whatever it does on a
            // mismatch happens while the old field values are still in place.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // M_IrEffSensMcParam mIrEffSensMcParam;
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            // Each field gets a fresh object before loading, so nothing from a previous Load
            // carries over, and once this method returns none of the six fields is null. Tag 4599
            // here must stay equal to the tag ToMsg writes for this field.
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            // M_IrHwMcParam mIrHwMcParam;
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            // M_IrNotionalInfo mIrNotionalInfo;
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            // M_IrSingleAccrFloater mIrSingleAccrFloater;
            mIrSingleAccrFloater = new M_IrSingleAccrFloater();
            mIrSingleAccrFloater.Load(p_pMsg.GetMsgVal(4688));
            // M_IrTriggerRedemption mIrTriggerRedemption;
            mIrTriggerRedemption = new M_IrTriggerRedemption();
            // Tag 4696 is also read by the classes numbered 3995 and 3929. Only these three of the
            // eight classes carry an M_IrTriggerRedemption part.
            mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
            // M_IrVanillaB mIrVanillaB;
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
        }


        // 结构体变socket传输数据
        public override CMsg ToMsg()
        {
            // The output is built with m_iMsgNum, the same number Load expects, so a message
            // produced here can be handed to Load of this class.
            CMsg msg = new CMsg(m_iMsgNum);

            // A null field is skipped rather than written, so a partly filled object yields a
            // message without those tags. After a Load all six fields are set, so all six tags are
            // written.
            if (mIrEffSensMcParam != null)
                msg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            if (mIrHwMcParam != null)
                msg.SetValue(4658, mIrHwMcParam.ToMsg());
            if (mIrNotionalInfo != null)
                msg.SetValue(4675, mIrNotionalInfo.ToMsg());
            if (mIrSingleAccrFloater != null)
                msg.SetValue(4688, mIrSingleAccrFloater.ToMsg());
            if (mIrTriggerRedemption != null)
                msg.SetValue(4696, mIrTriggerRedemption.ToMsg());
            if (mIrVanillaB != null)
                msg.SetValue(4700, mIrVanillaB.ToMsg());

            return msg;
        }
        public override string ToString()
        {
            // DumpBegin opens the buffer with the number and name, and DumpEnd must follow the
            // last DumpTag on the same buffer.
            StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);

            // The labels are literal strings, so renaming a field leaves the old label in the
            // output unless these strings are changed too. Null fields are passed to DumpTag
            // unchanged.
            DumpTag(buf, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(buf, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(buf, "mIrSingleAccrFloater", mIrSingleAccrFloater);
            DumpTag(buf, "mIrTriggerRedemption", mIrTriggerRedemption);
            DumpTag(buf, "mIrVanillaB", mIrVanillaB);

            DumpEnd(buf);
            return buf.ToString();
        }
    };

    // SWAP/SI_RAccrFlter/1/M_IrSwapSglRAccrFlterHwMc/mIrSwapSglRAccrFlterHwMc
    // MsgNum : 4005
    // MsgName: M_IrSwapSglRAccrFlterHwMc
    public class M_IrSwapSglRAccrFlterHwMc : CMsgBase
    {
        // MsgNum : 4599
        // MsgName: M_IrEffSensMcParam
        public M_IrEffSensMcParam mIrEffSensMcParam;

        // MsgNum : 4658
        // MsgName: M_IrHwMcParam
        public M_IrHwMcParam mIrHwMcParam;

        // MsgNum : 4675
        // MsgName: M_IrNotionalInfo
        public M_IrNotionalInfo mIrNotionalInfo;

        // MsgNum : 4688
        // MsgName: M_IrSingleAccrFloater
        public M_IrSingleAccrFloater mIrSingleAccrFloater;

        // MsgNum : 4700
        // MsgName: M_IrVanillaB
        public M_IrVanillaB mIrVanillaB;

        /// <summary>
        /// This class has the same layout as the 4011 class without the M_IrTriggerRedemption part,
        /// so it carries five nested parts instead of six.
        /// </summary>
        public M_IrSwapSglRAccrFlterHwMc()
        {
            m_iMsgNum   = 4005;
            m_sMsgName  = "M_IrSwapSglRAccrFlterHwMc";
        }

        // dll传过来的msg结构体成员访问
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;
            // As in the class above, the number check comes before any field is rebuilt, and a
            // null input never reaches it.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // M_IrEffSensMcParam mIrEffSensMcParam;
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            // Tags 4599, 4658, 4675, 4688 and 4700 match the 4011 class one for one, so the parts
            // the two messages share are read from the same slots.
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            // M_IrHwMcParam mIrHwMcParam;
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            // M_IrNotionalInfo mIrNotionalInfo;
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            // M_IrSingleAccrFloater mIrSingleAccrFloater;
            mIrSingleAccrFloater = new M_IrSingleAccrFloater();
            mIrSingleAccrFloater.Load(p_pMsg.GetMsgVal(4688));
            // M_IrVanillaB mIrVanillaB;
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
        }


        // 结构体变socket传输数据
        public override CMsg ToMsg()
        {
            // Only five tags can appear in the result. Tag 4696, which the 4011 message carries,
            // is never written by this class.
            CMsg msg = new CMsg(m_iMsgNum);

            if (mIrEffSensMcParam != null)
                msg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            if (mIrHwMcParam != null)
                msg.SetValue(4658, mIrHwMcParam.ToMsg());
            if (mIrNotionalInfo != null)
                msg.SetValue(4675, mIrNotionalInfo.ToMsg());
            if (mIrSingleAccrFloater != null)
                msg.SetValue(4688, mIrSingleAccrFloater.ToMsg());
            // A null mIrVanillaB leaves tag 4700 out. The other four tags are still written if
            // their fields are set.
            if (mIrVanillaB != null)
                msg.SetValue(4700, mIrVanillaB.ToMsg());

            return msg;
        }
        public override string ToString()
        {
            // There are five DumpTag calls, in ascending tag order, between the opening and
            // closing calls.
            StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(buf, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(buf, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(buf, "mIrSingleAccrFloater", mIrSingleAccrFloater);
            DumpTag(buf, "mIrVanillaB", mIrVanillaB);

            DumpEnd(buf);
            return buf.ToString();
        }
    };

    // SWAP/SI_RAccrGrHw/1/M_IrSwapSglRAccrGrHwTree/mIrSwapSglRAccrGrHwTree
    // MsgNum : 3995
    // MsgName: M_IrSwapSglRAccrGrHwTree
    public class M_IrSwapSglRAccrGrHwTree : CMsgBase
    {
        // MsgNum : 4600
        // MsgName: M_IrEffSensTreeParam
        public M_IrEffSensTreeParam mIrEffSensTreeParam;

        // MsgNum : 4661
        // MsgName: M_IrHwTreeParam
        public M_IrHwTreeParam mIrHwTreeParam;

        // MsgNum : 4675
        // MsgName: M_IrNotionalInfo
        public M_IrNotionalInfo mIrNotionalInfo;

        // MsgNum : 4685
        // MsgName: M_IrSingleAccrFixed
        public M_IrSingleAccrFixed mIrSingleAccrFixed;

        // MsgNum : 4696
        // MsgName: M_IrTriggerRedemption
        public M_IrTriggerRedemption mIrTriggerRedemption;

        // MsgNum : 4700
        // MsgName: M_IrVanillaB
        public M_IrVanillaB mIrVanillaB;

        /// <summary>
        /// In place of the M_IrEffSensMcParam and M_IrHwMcParam parts at tags 4599 and 4658 used
        /// above, this class uses M_IrEffSensTreeParam and M_IrHwTreeParam at 4600 and 4661. It
        /// also has a fixed single accrual part at 4685 instead of the floater at 4688.
        /// </summary>
        public M_IrSwapSglRAccrGrHwTree()
        {
            m_iMsgNum   = 3995;
            m_sMsgName  = "M_IrSwapSglRAccrGrHwTree";
        }

        // dll传过来的msg结构体成员访问
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;
            // This is the only step in Load that compares the incoming message's identity. After
            // it, parts are read by tag alone.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // M_IrEffSensTreeParam mIrEffSensTreeParam;
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            // Tag 4600 must agree with ToMsg below. Reading 4599 here, by analogy with the classes
            // above, would read a slot this class's ToMsg never writes.
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            // M_IrHwTreeParam mIrHwTreeParam;
            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            // M_IrNotionalInfo mIrNotionalInfo;
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            // M_IrSingleAccrFixed mIrSingleAccrFixed;
            mIrSingleAccrFixed = new M_IrSingleAccrFixed();
            // The fixed accrual part sits at 4685, while the floater classes use 4688 for
            // M_IrSingleAccrFloater, so the two tags cannot be swapped.
            mIrSingleAccrFixed.Load(p_pMsg.GetMsgVal(4685));
            // M_IrTriggerRedemption mIrTriggerRedemption;
            mIrTriggerRedemption = new M_IrTriggerRedemption();
            mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
            // M_IrVanillaB mIrVanillaB;
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
        }


        // 结构体变socket传输数据
        public override CMsg ToMsg()
        {
            // At most six tags can be written: 4600, 4661, 4675, 4685, 4696 and 4700. Each one is
            // present only when its field is not null.
            CMsg msg = new CMsg(m_iMsgNum);

            if (mIrEffSensTreeParam != null)
                msg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            if (mIrHwTreeParam != null)
                msg.SetValue(4661, mIrHwTreeParam.ToMsg());
            if (mIrNotionalInfo != null)
                msg.SetValue(4675, mIrNotionalInfo.ToMsg());
            if (mIrSingleAccrFixed != null)
                msg.SetValue(4685, mIrSingleAccrFixed.ToMsg());
            if (mIrTriggerRedemption != null)
                msg.SetValue(4696, mIrTriggerRedemption.ToMsg());
            if (mIrVanillaB != null)
                msg.SetValue(4700, mIrVanillaB.ToMsg());

            return msg;
        }
        public override string ToString()
        {
            StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);

            // The labels follow the declaration and tag order used in Load and ToMsg.
            DumpTag(buf, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(buf, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(buf, "mIrSingleAccrFixed", mIrSingleAccrFixed);
            DumpTag(buf, "mIrTriggerRedemption", mIrTriggerRedemption);
            DumpTag(buf, "mIrVanillaB", mIrVanillaB);

            DumpEnd(buf);
            return buf.ToString();
        }
    };

    // SWAP/SI_VolFlterGs/1/M_IrSwapVolFlterGsHwMc/mIrSwapVolFlterGsHwMc
    // MsgNum : 3969
    // MsgName: M_IrSwapVolFlterGsHwMc
    public class M_IrSwapVolFlterGsHwMc : CMsgBase
    {
        // MsgNum : 4599
        // MsgName: M_IrEffSensMcParam
        public M_IrEffSensMcParam mIrEffSensMcParam;

        // MsgNum : 4658
        // MsgName: M_IrHwMcParam
        public M_IrHwMcParam mIrHwMcParam;

        // MsgNum : 4675
        // MsgName: M_IrNotionalInfo
        public M_IrNotionalInfo mIrNotionalInfo;

        // MsgNum : 4697
        // MsgName: M_IrTriggerSwitching
        public M_IrTriggerSwitching mIrTriggerSwitching;

        // MsgNum : 4700
        // MsgName: M_IrVanillaB
        public M_IrVanillaB mIrVanillaB;

        // MsgNum : 4704
        // MsgName: M_IrVolatility
        public M_IrVolatility mIrVolatility;

        /// <summary>
        /// This class pairs the 4599 and 4658 parameter parts with a trigger-switching part at 4697
        /// and a volatility part at 4704. Tag 4704 is shared with the classes numbered 3967 and
        /// 3963.
        /// </summary>
        public M_IrSwapVolFlterGsHwMc()
        {
            m_iMsgNum   = 3969;
            m_sMsgName  = "M_IrSwapVolFlterGsHwMc";
        }

        // dll传过来的msg结构体成员访问
        public override void Load(CMsg p_pMsg)
        {
            // Returning here also skips CheckMsgNum, so a null message never reaches the number
            // check.
            if (p_pMsg == null)
                return;
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // M_IrEffSensMcParam mIrEffSensMcParam;
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            // M_IrHwMcParam mIrHwMcParam;
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            // M_IrNotionalInfo mIrNotionalInfo;
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            // M_IrTriggerSwitching mIrTriggerSwitching;
            mIrTriggerSwitching = new M_IrTriggerSwitching();
            // Tag 4697 lies between the trigger-redemption tag 4696 and the vanilla tag 4700, and
            // only this class reads it.
            mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));
            // M_IrVanillaB mIrVanillaB;
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
            // M_IrVolatility mIrVolatility;
            mIrVolatility = new M_IrVolatility();
            // This part is loaded last because the parts follow ascending tag order. Each nested
            // Load receives only the value GetMsgVal returns for its own tag.
            mIrVolatility.Load(p_pMsg.GetMsgVal(4704));
        }


        // 结构体变socket传输数据
        public override CMsg ToMsg()
        {
            // The output is built from the same number Load checks, and its parts follow the same
            // six tags in the same order.
            CMsg msg = new CMsg(m_iMsgNum);

            if (mIrEffSensMcParam != null)
                msg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            if (mIrHwMcParam != null)
                msg.SetValue(4658, mIrHwMcParam.ToMsg());
            if (mIrNotionalInfo != null)
                msg.SetValue(4675, mIrNotionalInfo.ToMsg());
            if (mIrTriggerSwitching != null)
                msg.SetValue(4697, mIrTriggerSwitching.ToMsg());
            if (mIrVanillaB != null)
                msg.SetValue(4700, mIrVanillaB.ToMsg());
            // A null mIrVolatility leaves tag 4704 out. When the result is read back, Load still
            // creates an M_IrVolatility and passes it whatever GetMsgVal returns for the missing
            // tag.
            if (mIrVolatility != null)
                msg.SetValue(4704, mIrVolatility.ToMsg());

            return msg;
        }
        public override string ToString()
        {
            StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);

            // The labels must track the field names by hand, because nothing ties these strings to
            // the fields.
            DumpTag(buf, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(buf, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(buf, "mIrTriggerSwitching", mIrTriggerSwitching);
            DumpTag(buf, "mIrVanillaB", mIrVanillaB);
            DumpTag(buf, "mIrVolatility", mIrVolatility);

            DumpEnd(buf);
            return buf.ToString();
        }
    };

    // SWAP/SI_VolFlterTr/1/M_IrSwapVolFlterTrHwMc/mIrSwapVolFlterTrHwMc
    // MsgNum : 3967
    // MsgName: M_IrSwapVolFlterTrHwMc
    public class M_IrSwapVolFlterTrHwMc : CMsgBase
    {
        // MsgNum : 4599
        // MsgName: M_IrEffSensMcParam
        public M_IrEffSensMcParam mIrEffSensMcParam;

        // MsgNum : 4658
        // MsgName: M_IrHwMcParam
        public M_IrHwMcParam mIrHwMcParam;

        // MsgNum : 4675
        // MsgName: M_IrNotionalInfo
        public M_IrNotionalInfo mIrNotionalInfo;

        // MsgNum : 4693
        // MsgName: M_IrTargetRedemption
        public M_IrTargetRedemption mIrTargetRedemption;

        // MsgNum : 4700
        // MsgName: M_IrVanillaB
        public M_IrVanillaB mIrVanillaB;

        // MsgNum : 4704
        // MsgName: M_IrVolatility
        public M_IrVolatility mIrVolatility;

        /// <summary>
        /// This class differs from the 3969 class in one part only: M_IrTargetRedemption at tag
        /// 4693 takes the place of M_IrTriggerSwitching at 4697.
        /// </summary>
        public M_IrSwapVolFlterTrHwMc()
        {
            m_iMsgNum   = 3967;
            m_sMsgName  = "M_IrSwapVolFlterTrHwMc";
        }

        // dll传过来的msg结构体成员访问
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;
            // The check runs before the six fields are replaced. A message built by the 3969 class
            // differs in its self number, so this is the step that tells the two apart.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // M_IrEffSensMcParam mIrEffSensMcParam;
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            // M_IrHwMcParam mIrHwMcParam;
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            // M_IrNotionalInfo mIrNotionalInfo;
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            // M_IrTargetRedemption mIrTargetRedemption;
            mIrTargetRedemption = new M_IrTargetRedemption();
            // Tag 4693 is read only by this class. It is close to 4696, which other classes use
            // for M_IrTriggerRedemption, and mixing the two up would feed one part's data to the
            // other type's Load.
            mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));
            // M_IrVanillaB mIrVanillaB;
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
            // M_IrVolatility mIrVolatility;
            mIrVolatility = new M_IrVolatility();
            mIrVolatility.Load(p_pMsg.GetMsgVal(4704));
        }


        // 结构体变socket传输数据
        public override CMsg ToMsg()
        {
            // This mirrors Load tag for tag: 4599, 4658, 4675, 4693, 4700 and 4704, each written
            // only when its field is not null.
            CMsg msg = new CMsg(m_iMsgNum);

            if (mIrEffSensMcParam != null)
                msg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            if (mIrHwMcParam != null)
                msg.SetValue(4658, mIrHwMcParam.ToMsg());
            if (mIrNotionalInfo != null)
                msg.SetValue(4675, mIrNotionalInfo.ToMsg());
            if (mIrTargetRedemption != null)
                msg.SetValue(4693, mIrTargetRedemption.ToMsg());
            if (mIrVanillaB != null)
                msg.SetValue(4700, mIrVanillaB.ToMsg());
            if (mIrVolatility != null)
                msg.SetValue(4704, mIrVolatility.ToMsg());

            return msg;
        }
        public override string ToString()
        {
            // The order here matches the declarations, so a dump lists the parts the same way Load
            // reads them.
            StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(buf, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(buf, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(buf, "mIrTargetRedemption", mIrTargetRedemption);
            DumpTag(buf, "mIrVanillaB", mIrVanillaB);
            DumpTag(buf, "mIrVolatility", mIrVolatility);

            DumpEnd(buf);
            return buf.ToString();
        }
    };

    // SWAP/SI_VolFlterFs/1/M_IrSwapVolFlterFsHwTree/mIrSwapVolFlterFsHwTree
    // MsgNum : 3963
    // MsgName: M_IrSwapVolFlterFsHwTree
    public class M_IrSwapVolFlterFsHwTree : CMsgBase
    {
        // MsgNum : 4600
        // MsgName: M_IrEffSensTreeParam
        public M_IrEffSensTreeParam mIrEffSensTreeParam;

        // MsgNum : 4648
        // MsgName: M_IrFlipSwitching
        public M_IrFlipSwitching mIrFlipSwitching;

        // MsgNum : 4661
        // MsgName: M_IrHwTreeParam
        public M_IrHwTreeParam mIrHwTreeParam;

        // MsgNum : 4675
        // MsgName: M_IrNotionalInfo
        public M_IrNotionalInfo mIrNotionalInfo;

        // MsgNum : 4700
        // MsgName: M_IrVanillaB
        public M_IrVanillaB mIrVanillaB;

        // MsgNum : 4704
        // MsgName: M_IrVolatility
        public M_IrVolatility mIrVolatility;

        /// <summary>
        /// This tree-based class adds a flip-switching part at tag 4648, which no other class in
        /// the file reads. It shares M_IrVolatility at 4704 with the two classes above.
        /// </summary>
        public M_IrSwapVolFlterFsHwTree()
        {
            m_iMsgNum   = 3963;
            m_sMsgName  = "M_IrSwapVolFlterFsHwTree";
        }

        // dll传过来的msg结构体成员访问
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;
            // A null input returns before this check, and the fields keep whatever they held
            // before.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // M_IrEffSensTreeParam mIrEffSensTreeParam;
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            // M_IrFlipSwitching mIrFlipSwitching;
            mIrFlipSwitching = new M_IrFlipSwitching();
            // M_IrFlipSwitching is loaded before the tree parameters because 4648 is lower than
            // 4661. The load order follows ascending tags, as in every class here.
            mIrFlipSwitching.Load(p_pMsg.GetMsgVal(4648));
            // M_IrHwTreeParam mIrHwTreeParam;
            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            // M_IrNotionalInfo mIrNotionalInfo;
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            // M_IrVanillaB mIrVanillaB;
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
            // M_IrVolatility mIrVolatility;
            mIrVolatility = new M_IrVolatility();
            mIrVolatility.Load(p_pMsg.GetMsgVal(4704));
        }


        // 结构体变socket传输数据
        public override CMsg ToMsg()
        {
            // At most six tags can be written: 4600, 4648, 4661, 4675, 4700 and 4704.
            CMsg msg = new CMsg(m_iMsgNum);

            if (mIrEffSensTreeParam != null)
                msg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            if (mIrFlipSwitching != null)
                msg.SetValue(4648, mIrFlipSwitching.ToMsg());
            if (mIrHwTreeParam != null)
                msg.SetValue(4661, mIrHwTreeParam.ToMsg());
            if (mIrNotionalInfo != null)
                msg.SetValue(4675, mIrNotionalInfo.ToMsg());
            if (mIrVanillaB != null)
                msg.SetValue(4700, mIrVanillaB.ToMsg());
            // A null field leaves its tag out, so a caller that fills only some parts gets a
            // message with only those tags.
            if (mIrVolatility != null)
                msg.SetValue(4704, mIrVolatility.ToMsg());

            return msg;
        }
        public override string ToString()
        {
            StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);

            // The labels are literal and must be edited by hand if a field is renamed.
            DumpTag(buf, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(buf, "mIrFlipSwitching", mIrFlipSwitching);
            DumpTag(buf, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(buf, "mIrVanillaB", mIrVanillaB);
            DumpTag(buf, "mIrVolatility", mIrVolatility);

            DumpEnd(buf);
            return buf.ToString();
        }
    };

    // SWAP/SI_HighFlterGr/1/M_IrSwapHighFlterGrHwMc/mIrSwapHighFlterGrHwMc
    // MsgNum : 3929
    // MsgName: M_IrSwapHighFlterGrHwMc
    public class M_IrSwapHighFlterGrHwMc : CMsgBase
    {
        // MsgNum : 4599
        // MsgName: M_IrEffSensMcParam
        public M_IrEffSensMcParam mIrEffSensMcParam;

        // MsgNum : 4655
        // MsgName: M_IrHighest
        public M_IrHighest mIrHighest;

        // MsgNum : 4658
        // MsgName: M_IrHwMcParam
        public M_IrHwMcParam mIrHwMcParam;

        // MsgNum : 4675
        // MsgName: M_IrNotionalInfo
        public M_IrNotionalInfo mIrNotionalInfo;

        // MsgNum : 4696
        // MsgName: M_IrTriggerRedemption
        public M_IrTriggerRedemption mIrTriggerRedemption;

        // MsgNum : 4700
        // MsgName: M_IrVanillaB
        public M_IrVanillaB mIrVanillaB;

        /// <summary>
        /// This class uses the same tags as the 4011 class, except that M_IrHighest at tag 4655
        /// takes the place of the single accrual floater at 4688.
        /// </summary>
        public M_IrSwapHighFlterGrHwMc()
        {
            m_iMsgNum   = 3929;
            m_sMsgName  = "M_IrSwapHighFlterGrHwMc";
        }

        // dll传过来的msg结构体成员访问
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;
            // The number check comes first, so the six replacements below start only after the
            // incoming number has been compared.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // M_IrEffSensMcParam mIrEffSensMcParam;
            mIrEffSensMcParam = new M_IrEffSensMcParam();
            mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
            // M_IrHighest mIrHighest;
            mIrHighest = new M_IrHighest();
            // Tag 4655 falls between 4599 and 4658, so this part is loaded second. Only this class
            // reads it.
            mIrHighest.Load(p_pMsg.GetMsgVal(4655));
            // M_IrHwMcParam mIrHwMcParam;
            mIrHwMcParam = new M_IrHwMcParam();
            mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
            // M_IrNotionalInfo mIrNotionalInfo;
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            // M_IrTriggerRedemption mIrTriggerRedemption;
            mIrTriggerRedemption = new M_IrTriggerRedemption();
            mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
            // M_IrVanillaB mIrVanillaB;
            mIrVanillaB = new M_IrVanillaB();
            mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
        }


        // 结构体变socket传输数据
        public override CMsg ToMsg()
        {
            // The output carries number 3929 and up to six tags: 4599, 4655, 4658, 4675, 4696 and
            // 4700.
            CMsg msg = new CMsg(m_iMsgNum);

            if (mIrEffSensMcParam != null)
                msg.SetValue(4599, mIrEffSensMcParam.ToMsg());
            // A null mIrHighest leaves tag 4655 out while the other parts are still written.
            if (mIrHighest != null)
                msg.SetValue(4655, mIrHighest.ToMsg());
            if (mIrHwMcParam != null)
                msg.SetValue(4658, mIrHwMcParam.ToMsg());
            if (mIrNotionalInfo != null)
                msg.SetValue(4675, mIrNotionalInfo.ToMsg());
            if (mIrTriggerRedemption != null)
                msg.SetValue(4696, mIrTriggerRedemption.ToMsg());
            if (mIrVanillaB != null)
                msg.SetValue(4700, mIrVanillaB.ToMsg());

            return msg;
        }
        public override string ToString()
        {
            // There are six DumpTag calls in ascending tag order, closed by DumpEnd on the same
            // buffer.
            StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(buf, "mIrEffSensMcParam", mIrEffSensMcParam);
            DumpTag(buf, "mIrHighest", mIrHighest);
            DumpTag(buf, "mIrHwMcParam", mIrHwMcParam);
            DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
            DumpTag(buf, "mIrTriggerRedemption", mIrTriggerRedemption);
            DumpTag(buf, "mIrVanillaB", mIrVanillaB);

            DumpEnd(buf);
            return buf.ToString();
        }
    };

    // SWAP/SI_Basis/2/M_IrSwapBasisHwTree/mIrSwapBasisHwTree
    // MsgNum : 3895
    // MsgName: M_IrSwapBasisHwTree
    public class M_IrSwapBasisHwTree : CMsgBase
    {
        // MsgNum : 4600
        // MsgName: M_IrEffSensTreeParam
        public M_IrEffSensTreeParam mIrEffSensTreeParam;

        // MsgNum : 4661
        // MsgName: M_IrHwTreeParam
        public M_IrHwTreeParam mIrHwTreeParam;

        // MsgNum : 4675
        // MsgName: M_IrNotionalInfo
        public M_IrNotionalInfo mIrNotionalInfo;

        // MsgNum : 4698
        // MsgName: M_IrVanilla
        public M_IrVanilla mIrVanilla;

        // MsgNum : 4699
        // MsgName: M_IrVanilla
        public M_IrVanilla mIrVanilla2;

        /// <summary>
        /// This is the only class here with two fields of one type. mIrVanilla and mIrVanilla2 are
        /// both M_IrVanilla and are told apart only by their tags, 4698 and 4699.
        /// </summary>
        public M_IrSwapBasisHwTree()
        {
            m_iMsgNum   = 3895;
            m_sMsgName  = "M_IrSwapBasisHwTree";
        }

        // dll传过来的msg结构体成员访问
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;
            // As in the other classes, nothing is replaced until the incoming number has been
            // compared with 3895.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // M_IrEffSensTreeParam mIrEffSensTreeParam;
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            // M_IrHwTreeParam mIrHwTreeParam;
            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            // M_IrNotionalInfo mIrNotionalInfo;
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
            // M_IrVanilla mIrVanilla;
            mIrVanilla = new M_IrVanilla();
            // mIrVanilla comes from tag 4698 and mIrVanilla2 from 4699. Swapping either tag here
            // but not in ToMsg would exchange the two parts on every round trip.
            mIrVanilla.Load(p_pMsg.GetMsgVal(4698));
            // M_IrVanilla mIrVanilla2;
            mIrVanilla2 = new M_IrVanilla();
            // The second part gets its own new instance, so the two fields never share one object.
            mIrVanilla2.Load(p_pMsg.GetMsgVal(4699));
        }


        // 结构体变socket传输数据
        public override CMsg ToMsg()
        {
            // The result carries at most five tags: 4600, 4661, 4675, 4698 and 4699.
            CMsg msg = new CMsg(m_iMsgNum);

            if (mIrEffSensTreeParam != null)
                msg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            if (mIrHwTreeParam != null)
                msg.SetValue(4661, mIrHwTreeParam.ToMsg());
            if (mIrNotionalInfo != null)
                msg.SetValue(4675, mIrNotionalInfo.ToMsg());
            // These are written under the same pair of tags Load reads. A null mIrVanilla2 by
            // itself drops tag 4699 and leaves 4698 in place.
            if (mIrVanilla != null)
                msg.SetValue(4698, mIrVanilla.ToMsg());
            if (mIrVanilla2 != null)
                msg.SetValue(4699, mIrVanilla2.ToMsg());

            return msg;
        }
        public override string ToString()
        {
            StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(buf, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(buf, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);
            // The labels distinguish the two M_IrVanilla fields only by name, so their order here
            // matches their tags.
            DumpTag(buf, "mIrVanilla", mIrVanilla);
            DumpTag(buf, "mIrVanilla2", mIrVanilla2);

            DumpEnd(buf);
            return buf.ToString();
        }
    };

    // NOTE/SI_DualRAccrCpHw/1/M_IrNoteDualRAccrCpHwTree/mIrNoteDualRAccrCpHwTree
    // MsgNum : 3847
    // MsgName: M_IrNoteDualRAccrCpHwTree
    public class M_IrNoteDualRAccrCpHwTree : CMsgBase
    {
        // MsgNum : 4600
        // MsgName: M_IrEffSensTreeParam
        public M_IrEffSensTreeParam mIrEffSensTreeParam;

        // MsgNum : 4624
        // MsgName: M_IrCancelable
        public M_IrCancelable mIrCancelable;

        // MsgNum : 4635
        // MsgName: M_IrDualAccrFixed
        public M_IrDualAccrFixed mIrDualAccrFixed;

        // MsgNum : 4661
        // MsgName: M_IrHwTreeParam
        public M_IrHwTreeParam mIrHwTreeParam;

        // MsgNum : 4675
        // MsgName: M_IrNotionalInfo
        public M_IrNotionalInfo mIrNotionalInfo;

        /// <summary>
        /// Like the 3895 class, this one has no tag 4700 part. It joins the tree parameter pair
        /// with a cancelable part at 4624 and a fixed dual accrual part at 4635.
        /// </summary>
        public M_IrNoteDualRAccrCpHwTree()
        {
            m_iMsgNum   = 3847;
            m_sMsgName  = "M_IrNoteDualRAccrCpHwTree";
        }

        // dll传过来的msg结构体成员访问
        public override void Load(CMsg p_pMsg)
        {
            if (p_pMsg == null)
                return;
            // The number check comes before all five fields are rebuilt, and a null input skips
            // both.
            CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

            // M_IrEffSensTreeParam mIrEffSensTreeParam;
            mIrEffSensTreeParam = new M_IrEffSensTreeParam();
            mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
            // M_IrCancelable mIrCancelable;
            mIrCancelable = new M_IrCancelable();
            // Tags 4624 and 4635 are read only by this class, and they sort between 4600 and 4661,
            // so these parts are loaded second and third.
            mIrCancelable.Load(p_pMsg.GetMsgVal(4624));
            // M_IrDualAccrFixed mIrDualAccrFixed;
            mIrDualAccrFixed = new M_IrDualAccrFixed();
            mIrDualAccrFixed.Load(p_pMsg.GetMsgVal(4635));
            // M_IrHwTreeParam mIrHwTreeParam;
            mIrHwTreeParam = new M_IrHwTreeParam();
            mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
            // M_IrNotionalInfo mIrNotionalInfo;
            mIrNotionalInfo = new M_IrNotionalInfo();
            mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        }


        // 结构体变socket传输数据
        public override CMsg ToMsg()
        {
            // At most five tags can be written: 4600, 4624, 4635, 4661 and 4675.
            CMsg msg = new CMsg(m_iMsgNum);

            if (mIrEffSensTreeParam != null)
                msg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
            if (mIrCancelable != null)
                msg.SetValue(4624, mIrCancelable.ToMsg());
            if (mIrDualAccrFixed != null)
                msg.SetValue(4635, mIrDualAccrFixed.ToMsg());
            if (mIrHwTreeParam != null)
                msg.SetValue(4661, mIrHwTreeParam.ToMsg());
            // A null mIrNotionalInfo leaves tag 4675 out, even though every class in this file
            // declares that part.
            if (mIrNotionalInfo != null)
                msg.SetValue(4675, mIrNotionalInfo.ToMsg());

            return msg;
        }
        public override string ToString()
        {
            StringBuilder buf = DumpBegin(m_iMsgNum, m_sMsgName);

            DumpTag(buf, "mIrEffSensTreeParam", mIrEffSensTreeParam);
            DumpTag(buf, "mIrCancelable", mIrCancelable);
            DumpTag(buf, "mIrDualAccrFixed", mIrDualAccrFixed);
            DumpTag(buf, "mIrHwTreeParam", mIrHwTreeParam);
            DumpTag(buf, "mIrNotionalInfo", mIrNotionalInfo);

            // The closing call comes after the fifth DumpTag, as in every class above.
            DumpEnd(buf);
            return buf.ToString();
        }
    };
}
