/*
 * Maps numbered tagged messages (CMsg) to typed objects and back for a set of message types, each
 * a class derived from CMsgBase. Each constructor fixes the class's message number and name. Load
 * checks that number against the incoming message and then reads fields by tag. ToMsg builds a new
 * CMsg under the same number, and ToString writes a text dump through DumpBegin, DumpTag and
 * DumpEnd. M_CcNotePrice holds strings, nullable doubles and a repeated group of M_CcNoteCF rows.
 * The other classes are composites whose fields are nested blocks, each loaded from and written to
 * its own sub-message.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace talvelio {
// CMsgBase 를 상속받아서 생성
public class M_CcNotePrice : CMsgBase
{
    /// <summary>
    /// The scalar fields are declared, read, written and dumped in the same order of ascending tag
    /// numbers. Adding a field means touching Load, ToMsg and ToString alike.
    /// </summary>
    public String	sPriceType = null;		// 778 	// MANDATORY // ADDITIONAL //EXPRESSION //MIDDLE //BID //ASK //ADM
    public String	sCalcCcy = null;		// 802 	// MANDATORY 
    /// <summary>
    /// Filled by Load from the repeated group under tag 4729, one M_CcNoteCF per sub-message. It
    /// stays null until a message that carries that group is loaded or a caller assigns a list.
    /// </summary>
    public System.Collections.ObjectModel.ObservableCollection<M_CcNoteCF>	maCcNoteCF = null;	// 4729 	// MANDATORY 	반복
    /// <summary>
    /// The double fields are nullable, so they can hold no value. ToMsg passes such a null straight
    /// to SetValue, and ToString passes it to DumpTag.
    /// </summary>
    public Double?	dDirtyPrice = null;		// 825 	// OPTIONAL // CC
    public Double?	dCleanPrice = null;		// 826 	// OPTIONAL // CC
    public Double?	dAccrInterest = null;		// 827 	// OPTIONAL // CC
    public Double?	dSwapRate = null;		// 828 	// OPTIONAL // CC
    public Double?	dIrr = null;		// 829 	// OPTIONAL // CC
    public Double?	dFxRate = null;		// 851 	// OPTIONAL // CC
    public Double?	dCcyDirtyPrice = null;		// 1565 	// OPTIONAL 	// 통화 Dirty Price
    public Double?	dCcyCleanPrice = null;		// 1566 	// OPTIONAL 	// 통화 Clean Price

    /// <summary>
    /// Sets the number 4087 that Load compares incoming messages against and ToMsg stamps on
    /// outgoing ones. The name is used only as the dump header in ToString.
    /// </summary>
    public M_CcNotePrice() : base()
    {
        m_iMsgNum = 4087;
        m_sMsgName = "M_CcNotePrice";
    }

    public override void Load(CMsg p_pMsg)
    	{
        // A null message returns before the number check, and every field keeps whatever it held
        // before.
        if (p_pMsg == null)
        {
            return;
        }

        // Runs before any field is read, with the expected number first and the message's own
        // number second. How a mismatch is handled is decided inside CMsgBase.
        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        // 메시지 배열 사용 위하여
        ObservableCollection<CMsg> pMsgArr = null;

        // Each scalar is overwritten with whatever the getter returns, so a reload replaces all
        // ten values rather than merging with the old ones.
        sPriceType = p_pMsg.GetStrVal(778);
        sCalcCcy = p_pMsg.GetStrVal(802);
        dDirtyPrice = p_pMsg.GetDblVal(825);
        dCleanPrice = p_pMsg.GetDblVal(826);
        dAccrInterest = p_pMsg.GetDblVal(827);
        dSwapRate = p_pMsg.GetDblVal(828);
        dIrr = p_pMsg.GetDblVal(829);
        dFxRate = p_pMsg.GetDblVal(851);
        dCcyDirtyPrice = p_pMsg.GetDblVal(1565);
        dCcyCleanPrice = p_pMsg.GetDblVal(1566);
        // The repeated group comes back as a collection of sub-messages, each of which is one
        // M_CcNoteCF row.
        pMsgArr = p_pMsg.GetMsgArr(4729);
        // When the message has no 4729 group, the list is left exactly as it was. For example,
        // loading three rows and then loading a message without 4729 still leaves those three rows
        // in place.
        if (pMsgArr != null)
        {
            // The list is created only when it is still null and is emptied before the rows are
            // added, so loading twice into the same object replaces the first set of rows.
            if (maCcNoteCF == null)
            {
                maCcNoteCF = new ObservableCollection<M_CcNoteCF>();
            }
            maCcNoteCF.Clear();

            // Each sub-message gets a new M_CcNoteCF that loads itself and is appended. The rows
            // therefore keep the order of the incoming array, and no entry object is shared
            // between rows.
            M_CcNoteCF loEntry = null;

            foreach (CMsg pMsg in pMsgArr)
            {
                loEntry = new M_CcNoteCF();
                loEntry.Load(pMsg);
                maCcNoteCF.Add(loEntry);
            }
        }
    }

    public override CMsg ToMsg()
    	{
        // The outgoing message is numbered from m_iMsgNum, so it carries 4087 whatever the field
        // values are.
        CMsg pMsg = new CMsg(m_iMsgNum);

        // All ten scalars are written unconditionally, including nulls and unset values. This
        // differs from the block classes below, which skip null members.
        pMsg.SetValue(778, sPriceType);
        pMsg.SetValue(802, sCalcCcy);
        pMsg.SetValue(825, dDirtyPrice);
        pMsg.SetValue(826, dCleanPrice);
        pMsg.SetValue(827, dAccrInterest);
        pMsg.SetValue(828, dSwapRate);
        pMsg.SetValue(829, dIrr);
        pMsg.SetValue(851, dFxRate);
        pMsg.SetValue(1565, dCcyDirtyPrice);
        pMsg.SetValue(1566, dCcyCleanPrice);
        // A null list adds no 4729 entries. An empty list also adds none, since the loop body
        // never runs.
        if (maCcNoteCF != null)
        {
            foreach (M_CcNoteCF loEntry in maCcNoteCF)
            {
                // SetValue is called once per row under the same tag 4729, in list order, with
                // each row's own ToMsg result.
                pMsg.SetValue(4729, loEntry.ToMsg());
            }
        }

        return pMsg;
    }

    public override String ToString()
    {
        // DumpBegin opens the dump with the message number and name. Every later Append or DumpTag
        // writes into this same builder.
        StringBuilder loMsgDump = DumpBegin(m_iMsgNum, m_sMsgName);

        DumpTag(loMsgDump, "sPriceType", sPriceType);
        DumpTag(loMsgDump, "sCalcCcy", sCalcCcy);
        DumpTag(loMsgDump, "dDirtyPrice", dDirtyPrice);
        DumpTag(loMsgDump, "dCleanPrice", dCleanPrice);
        DumpTag(loMsgDump, "dAccrInterest", dAccrInterest);
        DumpTag(loMsgDump, "dSwapRate", dSwapRate);
        DumpTag(loMsgDump, "dIrr", dIrr);
        DumpTag(loMsgDump, "dFxRate", dFxRate);
        DumpTag(loMsgDump, "dCcyDirtyPrice", dCcyDirtyPrice);
        DumpTag(loMsgDump, "dCcyCleanPrice", dCcyCleanPrice);
        // The row block is printed only for a non-null list. An empty list still prints the
        // bracket pair, giving "maCcNoteCF:[\n]\n".
        if (maCcNoteCF != null)
        {
            loMsgDump.Append("maCcNoteCF:[\n");

            for (int liRow = 0; liRow < maCcNoteCF.Count; liRow++)
            {
                // Each row is prefixed with its zero-based index and followed directly by that
                // row's own ToString. With two rows the block reads "row[0] " plus row 0's dump,
                // then "row[1] " plus row 1's dump.
                loMsgDump.Append(String.Format("row[{0}] ", liRow) + maCcNoteCF[liRow].ToString());
            }

            loMsgDump.Append("]\n");
        }

        // DumpEnd finishes the builder before it is turned into the returned string.
        DumpEnd(loMsgDump);

        return loMsgDump.ToString();
    }
}

// CMsgBase 를 상속받아서 생성
public class M_CcSwapFixedBdt : CMsgBase
{
    /// <summary>
    /// Holds six nested blocks under tags 4645, 4646, 4676, 4677, 4724 and 4727. All stay null
    /// until Load runs or a caller assigns them.
    /// </summary>
    public M_IrFixed	mIrFixed = null;		// 4645 	// MANDATORY 	blk
    public M_IrFixed	mIrFixed2 = null;		// 4646 	// MANDATORY 	blk
    public M_CcNotionalInfo	mCcNotionalInfo = null;		// 4676 	// MANDATORY 	blk
    public M_CcNotionalInfo	mCcNotionalInfo2 = null;		// 4677 	// MANDATORY 	blk
    public M_CcBdtParam	mCcBdtParam = null;		// 4724 	// MANDATORY 	blk
    public M_CcEffSensTreeParam	mCcEffSensTreeParam = null;		// 4727 	// MANDATORY 	blk

    /// <summary>
    /// Fixes number 4075 for the number check in Load and the header written by ToMsg.
    /// </summary>
    public M_CcSwapFixedBdt() : base()
    {
        m_iMsgNum = 4075;
        m_sMsgName = "M_CcSwapFixedBdt";
    }

    public override void Load(CMsg p_pMsg)
    	{
        // A null message leaves all six blocks untouched and skips the number check.
        if (p_pMsg == null)
        {
            return;
        }

        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        // Every block is replaced by a fresh object even if one was already assigned, so edits
        // made to earlier block objects are not carried over. The GetMsgVal result goes to each
        // block's Load without a null check, so a missing sub-message is left to that block class
        // to handle.
        mIrFixed = new M_IrFixed();
        mIrFixed.Load(p_pMsg.GetMsgVal(4645));
        mIrFixed2 = new M_IrFixed();
        mIrFixed2.Load(p_pMsg.GetMsgVal(4646));
        mCcNotionalInfo = new M_CcNotionalInfo();
        mCcNotionalInfo.Load(p_pMsg.GetMsgVal(4676));
        mCcNotionalInfo2 = new M_CcNotionalInfo();
        mCcNotionalInfo2.Load(p_pMsg.GetMsgVal(4677));
        mCcBdtParam = new M_CcBdtParam();
        mCcBdtParam.Load(p_pMsg.GetMsgVal(4724));
        mCcEffSensTreeParam = new M_CcEffSensTreeParam();
        mCcEffSensTreeParam.Load(p_pMsg.GetMsgVal(4727));
    }

    public override CMsg ToMsg()
    	{
        // Only non-null blocks are written. A newly constructed object that was never loaded
        // yields a message holding just the number 4075.
        CMsg pMsg = new CMsg(m_iMsgNum);

        if (mIrFixed != null)
        {
            pMsg.SetValue(4645, mIrFixed.ToMsg());
        }
        if (mIrFixed2 != null)
        {
            pMsg.SetValue(4646, mIrFixed2.ToMsg());
        }
        if (mCcNotionalInfo != null)
        {
            pMsg.SetValue(4676, mCcNotionalInfo.ToMsg());
        }
        if (mCcNotionalInfo2 != null)
        {
            pMsg.SetValue(4677, mCcNotionalInfo2.ToMsg());
        }
        if (mCcBdtParam != null)
        {
            pMsg.SetValue(4724, mCcBdtParam.ToMsg());
        }
        if (mCcEffSensTreeParam != null)
        {
            pMsg.SetValue(4727, mCcEffSensTreeParam.ToMsg());
        }

        return pMsg;
    }

    public override String ToString()
    {
        StringBuilder loMsgDump = DumpBegin(m_iMsgNum, m_sMsgName);

        // Each block is passed whole to DumpTag under its field name, in the same order as the
        // fields.
        DumpTag(loMsgDump, "mIrFixed", mIrFixed);
        DumpTag(loMsgDump, "mIrFixed2", mIrFixed2);
        DumpTag(loMsgDump, "mCcNotionalInfo", mCcNotionalInfo);
        DumpTag(loMsgDump, "mCcNotionalInfo2", mCcNotionalInfo2);
        DumpTag(loMsgDump, "mCcBdtParam", mCcBdtParam);
        DumpTag(loMsgDump, "mCcEffSensTreeParam", mCcEffSensTreeParam);

        DumpEnd(loMsgDump);

        return loMsgDump.ToString();
    }
}

// CMsgBase 를 상속받아서 생성
public class M_CcSwapFixedHwTree : CMsgBase
{
    /// <summary>
    /// Uses the same tags as M_CcSwapFixedBdt for the two fixed legs, the two notional blocks and
    /// 4727. It differs in reading an M_CcHwTreeParam from tag 4725 where that class reads an
    /// M_CcBdtParam from 4724.
    /// </summary>
    public M_IrFixed	mIrFixed = null;		// 4645 	// MANDATORY 	blk
    public M_IrFixed	mIrFixed2 = null;		// 4646 	// MANDATORY 	blk
    public M_CcNotionalInfo	mCcNotionalInfo = null;		// 4676 	// MANDATORY 	blk
    public M_CcNotionalInfo	mCcNotionalInfo2 = null;		// 4677 	// MANDATORY 	blk
    public M_CcHwTreeParam	mCcHwTreeParam = null;		// 4725 	// MANDATORY 	blk
    public M_CcEffSensTreeParam	mCcEffSensTreeParam = null;		// 4727 	// MANDATORY 	blk

    /// <summary>
    /// Number 4073 is what Load expects and what ToMsg writes.
    /// </summary>
    public M_CcSwapFixedHwTree() : base()
    {
        m_iMsgNum = 4073;
        m_sMsgName = "M_CcSwapFixedHwTree";
    }

    public override void Load(CMsg p_pMsg)
    	{
        // A null message returns at once and leaves every block as it was.
        if (p_pMsg == null)
        {
            return;
        }

        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        // Each Load builds six new block objects, so references taken from an earlier load no
        // longer match the fields afterwards.
        mIrFixed = new M_IrFixed();
        mIrFixed.Load(p_pMsg.GetMsgVal(4645));
        mIrFixed2 = new M_IrFixed();
        mIrFixed2.Load(p_pMsg.GetMsgVal(4646));
        mCcNotionalInfo = new M_CcNotionalInfo();
        mCcNotionalInfo.Load(p_pMsg.GetMsgVal(4676));
        mCcNotionalInfo2 = new M_CcNotionalInfo();
        mCcNotionalInfo2.Load(p_pMsg.GetMsgVal(4677));
        // The tree parameter block comes from tag 4725. Reading it from 4724 would pick up the
        // sub-message that M_CcSwapFixedBdt uses instead.
        mCcHwTreeParam = new M_CcHwTreeParam();
        mCcHwTreeParam.Load(p_pMsg.GetMsgVal(4725));
        mCcEffSensTreeParam = new M_CcEffSensTreeParam();
        mCcEffSensTreeParam.Load(p_pMsg.GetMsgVal(4727));
    }

    public override CMsg ToMsg()
    	{
        // Blocks left null are skipped, so the output holds only the tags whose fields are set.
        CMsg pMsg = new CMsg(m_iMsgNum);

        if (mIrFixed != null)
        {
            pMsg.SetValue(4645, mIrFixed.ToMsg());
        }
        if (mIrFixed2 != null)
        {
            pMsg.SetValue(4646, mIrFixed2.ToMsg());
        }
        if (mCcNotionalInfo != null)
        {
            pMsg.SetValue(4676, mCcNotionalInfo.ToMsg());
        }
        if (mCcNotionalInfo2 != null)
        {
            pMsg.SetValue(4677, mCcNotionalInfo2.ToMsg());
        }
        if (mCcHwTreeParam != null)
        {
            pMsg.SetValue(4725, mCcHwTreeParam.ToMsg());
        }
        if (mCcEffSensTreeParam != null)
        {
            pMsg.SetValue(4727, mCcEffSensTreeParam.ToMsg());
        }

        return pMsg;
    }

    public override String ToString()
    {
        // The dump lists the six blocks in field order between DumpBegin and DumpEnd.
        StringBuilder loMsgDump = DumpBegin(m_iMsgNum, m_sMsgName);

        DumpTag(loMsgDump, "mIrFixed", mIrFixed);
        DumpTag(loMsgDump, "mIrFixed2", mIrFixed2);
        DumpTag(loMsgDump, "mCcNotionalInfo", mCcNotionalInfo);
        DumpTag(loMsgDump, "mCcNotionalInfo2", mCcNotionalInfo2);
        DumpTag(loMsgDump, "mCcHwTreeParam", mCcHwTreeParam);
        DumpTag(loMsgDump, "mCcEffSensTreeParam", mCcEffSensTreeParam);

        DumpEnd(loMsgDump);

        return loMsgDump.ToString();
    }
}

// CMsgBase 를 상속받아서 생성
public class M_CcSwapBasisBdt : CMsgBase
{
    /// <summary>
    /// Shares the notional tags 4676/4677, the 4724 parameter block and 4727 with M_CcSwapFixedBdt.
    /// Its two legs are M_IrVanilla blocks under 4698 and 4699 rather than M_IrFixed blocks under
    /// 4645 and 4646.
    /// </summary>
    public M_CcNotionalInfo	mCcNotionalInfo = null;		// 4676 	// MANDATORY 	blk
    public M_CcNotionalInfo	mCcNotionalInfo2 = null;		// 4677 	// MANDATORY 	blk
    public M_IrVanilla	mIrVanilla = null;		// 4698 	// MANDATORY 	blk
    public M_IrVanilla	mIrVanilla2 = null;		// 4699 	// MANDATORY 	blk
    public M_CcBdtParam	mCcBdtParam = null;		// 4724 	// MANDATORY 	blk
    public M_CcEffSensTreeParam	mCcEffSensTreeParam = null;		// 4727 	// MANDATORY 	blk

    /// <summary>
    /// Number 4071 is used for both the incoming check and the outgoing header.
    /// </summary>
    public M_CcSwapBasisBdt() : base()
    {
        m_iMsgNum = 4071;
        m_sMsgName = "M_CcSwapBasisBdt";
    }

    public override void Load(CMsg p_pMsg)
    	{
        // A null message returns without checking the number or changing any field.
        if (p_pMsg == null)
        {
            return;
        }

        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        // Blocks are created and loaded in ascending tag order, each from its own sub-message.
        // Every field is replaced on each Load.
        mCcNotionalInfo = new M_CcNotionalInfo();
        mCcNotionalInfo.Load(p_pMsg.GetMsgVal(4676));
        mCcNotionalInfo2 = new M_CcNotionalInfo();
        mCcNotionalInfo2.Load(p_pMsg.GetMsgVal(4677));
        mIrVanilla = new M_IrVanilla();
        mIrVanilla.Load(p_pMsg.GetMsgVal(4698));
        mIrVanilla2 = new M_IrVanilla();
        mIrVanilla2.Load(p_pMsg.GetMsgVal(4699));
        mCcBdtParam = new M_CcBdtParam();
        mCcBdtParam.Load(p_pMsg.GetMsgVal(4724));
        mCcEffSensTreeParam = new M_CcEffSensTreeParam();
        mCcEffSensTreeParam.Load(p_pMsg.GetMsgVal(4727));
    }

    public override CMsg ToMsg()
    	{
        // Null blocks are omitted, so a partly filled object serialises only the blocks that are
        // set.
        CMsg pMsg = new CMsg(m_iMsgNum);

        if (mCcNotionalInfo != null)
        {
            pMsg.SetValue(4676, mCcNotionalInfo.ToMsg());
        }
        if (mCcNotionalInfo2 != null)
        {
            pMsg.SetValue(4677, mCcNotionalInfo2.ToMsg());
        }
        if (mIrVanilla != null)
        {
            pMsg.SetValue(4698, mIrVanilla.ToMsg());
        }
        if (mIrVanilla2 != null)
        {
            pMsg.SetValue(4699, mIrVanilla2.ToMsg());
        }
        if (mCcBdtParam != null)
        {
            pMsg.SetValue(4724, mCcBdtParam.ToMsg());
        }
        if (mCcEffSensTreeParam != null)
        {
            pMsg.SetValue(4727, mCcEffSensTreeParam.ToMsg());
        }

        return pMsg;
    }

    public override String ToString()
    {
        // Field names passed to DumpTag match the member names, so the dump can be read back
        // against this class.
        StringBuilder loMsgDump = DumpBegin(m_iMsgNum, m_sMsgName);

        DumpTag(loMsgDump, "mCcNotionalInfo", mCcNotionalInfo);
        DumpTag(loMsgDump, "mCcNotionalInfo2", mCcNotionalInfo2);
        DumpTag(loMsgDump, "mIrVanilla", mIrVanilla);
        DumpTag(loMsgDump, "mIrVanilla2", mIrVanilla2);
        DumpTag(loMsgDump, "mCcBdtParam", mCcBdtParam);
        DumpTag(loMsgDump, "mCcEffSensTreeParam", mCcEffSensTreeParam);

        DumpEnd(loMsgDump);

        return loMsgDump.ToString();
    }
}

// CMsgBase 를 상속받아서 생성
public class M_IrSwapDualRAccrAvgFlterTrHwMc : CMsgBase
{
    /// <summary>
    /// Uses the sensitivity and model blocks from tags 4599 and 4658 as typed here, plus an
    /// M_IrTargetRedemption under 4693. M_IrSwapDualRAccrAvgFlterGrHwTree instead uses 4600, 4661
    /// and an M_IrTriggerRedemption under 4696.
    /// </summary>
    public M_IrEffSensMcParam	mIrEffSensMcParam = null;		// 4599 	// MANDATORY 	blk
    public M_IrDualAccrAvg	mIrDualAccrAvg = null;		// 4632 	// MANDATORY 	blk
    public M_IrHwMcParam	mIrHwMcParam = null;		// 4658 	// MANDATORY 	blk
    public M_IrNotionalInfo	mIrNotionalInfo = null;		// 4675 	// MANDATORY 	blk
    public M_IrTargetRedemption	mIrTargetRedemption = null;		// 4693 	// MANDATORY 	blk
    public M_IrVanillaB	mIrVanillaB = null;		// 4700 	// MANDATORY 	blk

    /// <summary>
    /// Number 4048 is checked by Load and written by ToMsg.
    /// </summary>
    public M_IrSwapDualRAccrAvgFlterTrHwMc() : base()
    {
        m_iMsgNum = 4048;
        m_sMsgName = "M_IrSwapDualRAccrAvgFlterTrHwMc";
    }

    public override void Load(CMsg p_pMsg)
    	{
        // A null message leaves the six blocks unchanged.
        if (p_pMsg == null)
        {
            return;
        }

        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        // Six fresh blocks replace the old ones on every Load, each fed the sub-message found
        // under its tag.
        mIrEffSensMcParam = new M_IrEffSensMcParam();
        mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
        mIrDualAccrAvg = new M_IrDualAccrAvg();
        mIrDualAccrAvg.Load(p_pMsg.GetMsgVal(4632));
        mIrHwMcParam = new M_IrHwMcParam();
        mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
        mIrNotionalInfo = new M_IrNotionalInfo();
        mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        mIrTargetRedemption = new M_IrTargetRedemption();
        mIrTargetRedemption.Load(p_pMsg.GetMsgVal(4693));
        mIrVanillaB = new M_IrVanillaB();
        mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
    }

    public override CMsg ToMsg()
    	{
        // Each block is written only when non-null, under the same tag it was read from.
        CMsg pMsg = new CMsg(m_iMsgNum);

        if (mIrEffSensMcParam != null)
        {
            pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
        }
        if (mIrDualAccrAvg != null)
        {
            pMsg.SetValue(4632, mIrDualAccrAvg.ToMsg());
        }
        if (mIrHwMcParam != null)
        {
            pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
        }
        if (mIrNotionalInfo != null)
        {
            pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
        }
        if (mIrTargetRedemption != null)
        {
            pMsg.SetValue(4693, mIrTargetRedemption.ToMsg());
        }
        if (mIrVanillaB != null)
        {
            pMsg.SetValue(4700, mIrVanillaB.ToMsg());
        }

        return pMsg;
    }

    public override String ToString()
    {
        // Blocks are dumped in field order, which is also ascending tag order.
        StringBuilder loMsgDump = DumpBegin(m_iMsgNum, m_sMsgName);

        DumpTag(loMsgDump, "mIrEffSensMcParam", mIrEffSensMcParam);
        DumpTag(loMsgDump, "mIrDualAccrAvg", mIrDualAccrAvg);
        DumpTag(loMsgDump, "mIrHwMcParam", mIrHwMcParam);
        DumpTag(loMsgDump, "mIrNotionalInfo", mIrNotionalInfo);
        DumpTag(loMsgDump, "mIrTargetRedemption", mIrTargetRedemption);
        DumpTag(loMsgDump, "mIrVanillaB", mIrVanillaB);

        DumpEnd(loMsgDump);

        return loMsgDump.ToString();
    }
}

// CMsgBase 를 상속받아서 생성
public class M_IrSwapDualRAccrAvgFlterGrHwTree : CMsgBase
{
    /// <summary>
    /// Has the same tags as M_IrSwapDualRAccrFlterGrHwTree except 4632, where that class reads an
    /// M_IrDualAccrFloater from 4638.
    /// </summary>
    public M_IrEffSensTreeParam	mIrEffSensTreeParam = null;		// 4600 	// MANDATORY 	blk
    public M_IrDualAccrAvg	mIrDualAccrAvg = null;		// 4632 	// MANDATORY 	blk
    public M_IrHwTreeParam	mIrHwTreeParam = null;		// 4661 	// MANDATORY 	blk
    public M_IrNotionalInfo	mIrNotionalInfo = null;		// 4675 	// MANDATORY 	blk
    public M_IrTriggerRedemption	mIrTriggerRedemption = null;		// 4696 	// MANDATORY 	blk
    public M_IrVanillaB	mIrVanillaB = null;		// 4700 	// MANDATORY 	blk

    /// <summary>
    /// Number 4045 is what Load expects and ToMsg emits.
    /// </summary>
    public M_IrSwapDualRAccrAvgFlterGrHwTree() : base()
    {
        m_iMsgNum = 4045;
        m_sMsgName = "M_IrSwapDualRAccrAvgFlterGrHwTree";
    }

    public override void Load(CMsg p_pMsg)
    	{
        // A null message returns at once and leaves all fields as they were.
        if (p_pMsg == null)
        {
            return;
        }

        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        // Each block is rebuilt and loaded from its own tag. The 4696 block is typed
        // M_IrTriggerRedemption here, while the MC variant above reads M_IrTargetRedemption from
        // 4693.
        mIrEffSensTreeParam = new M_IrEffSensTreeParam();
        mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
        mIrDualAccrAvg = new M_IrDualAccrAvg();
        mIrDualAccrAvg.Load(p_pMsg.GetMsgVal(4632));
        mIrHwTreeParam = new M_IrHwTreeParam();
        mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
        mIrNotionalInfo = new M_IrNotionalInfo();
        mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        mIrTriggerRedemption = new M_IrTriggerRedemption();
        mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
        mIrVanillaB = new M_IrVanillaB();
        mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
    }

    public override CMsg ToMsg()
    	{
        // Null blocks are skipped, so a tag missing from the output means that field was null.
        CMsg pMsg = new CMsg(m_iMsgNum);

        if (mIrEffSensTreeParam != null)
        {
            pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
        }
        if (mIrDualAccrAvg != null)
        {
            pMsg.SetValue(4632, mIrDualAccrAvg.ToMsg());
        }
        if (mIrHwTreeParam != null)
        {
            pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
        }
        if (mIrNotionalInfo != null)
        {
            pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
        }
        if (mIrTriggerRedemption != null)
        {
            pMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());
        }
        if (mIrVanillaB != null)
        {
            pMsg.SetValue(4700, mIrVanillaB.ToMsg());
        }

        return pMsg;
    }

    public override String ToString()
    {
        // The six blocks are dumped under their field names in declaration order.
        StringBuilder loMsgDump = DumpBegin(m_iMsgNum, m_sMsgName);

        DumpTag(loMsgDump, "mIrEffSensTreeParam", mIrEffSensTreeParam);
        DumpTag(loMsgDump, "mIrDualAccrAvg", mIrDualAccrAvg);
        DumpTag(loMsgDump, "mIrHwTreeParam", mIrHwTreeParam);
        DumpTag(loMsgDump, "mIrNotionalInfo", mIrNotionalInfo);
        DumpTag(loMsgDump, "mIrTriggerRedemption", mIrTriggerRedemption);
        DumpTag(loMsgDump, "mIrVanillaB", mIrVanillaB);

        DumpEnd(loMsgDump);

        return loMsgDump.ToString();
    }
}

// CMsgBase 를 상속받아서 생성
public class M_IrSwapDualRAccrFlterGrHwTree : CMsgBase
{
    /// <summary>
    /// Differs from M_IrSwapDualRAccrAvgFlterGrHwTree only in the second block: an
    /// M_IrDualAccrFloater read from 4638 in place of M_IrDualAccrAvg from 4632.
    /// </summary>
    public M_IrEffSensTreeParam	mIrEffSensTreeParam = null;		// 4600 	// MANDATORY 	blk
    public M_IrDualAccrFloater	mIrDualAccrFloater = null;		// 4638 	// MANDATORY 	blk
    public M_IrHwTreeParam	mIrHwTreeParam = null;		// 4661 	// MANDATORY 	blk
    public M_IrNotionalInfo	mIrNotionalInfo = null;		// 4675 	// MANDATORY 	blk
    public M_IrTriggerRedemption	mIrTriggerRedemption = null;		// 4696 	// MANDATORY 	blk
    public M_IrVanillaB	mIrVanillaB = null;		// 4700 	// MANDATORY 	blk

    /// <summary>
    /// Number 4038 is checked by Load and written by ToMsg.
    /// </summary>
    public M_IrSwapDualRAccrFlterGrHwTree() : base()
    {
        m_iMsgNum = 4038;
        m_sMsgName = "M_IrSwapDualRAccrFlterGrHwTree";
    }

    public override void Load(CMsg p_pMsg)
    	{
        // A null message changes nothing and skips the number check.
        if (p_pMsg == null)
        {
            return;
        }

        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        mIrEffSensTreeParam = new M_IrEffSensTreeParam();
        mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
        // The floater block comes from tag 4638. ToMsg writes it back under the same tag, so
        // reading and writing stay symmetric.
        mIrDualAccrFloater = new M_IrDualAccrFloater();
        mIrDualAccrFloater.Load(p_pMsg.GetMsgVal(4638));
        mIrHwTreeParam = new M_IrHwTreeParam();
        mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
        mIrNotionalInfo = new M_IrNotionalInfo();
        mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        mIrTriggerRedemption = new M_IrTriggerRedemption();
        mIrTriggerRedemption.Load(p_pMsg.GetMsgVal(4696));
        mIrVanillaB = new M_IrVanillaB();
        mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
    }

    public override CMsg ToMsg()
    	{
        // Only blocks that are set are written, each under the tag it was read from.
        CMsg pMsg = new CMsg(m_iMsgNum);

        if (mIrEffSensTreeParam != null)
        {
            pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
        }
        if (mIrDualAccrFloater != null)
        {
            pMsg.SetValue(4638, mIrDualAccrFloater.ToMsg());
        }
        if (mIrHwTreeParam != null)
        {
            pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
        }
        if (mIrNotionalInfo != null)
        {
            pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
        }
        if (mIrTriggerRedemption != null)
        {
            pMsg.SetValue(4696, mIrTriggerRedemption.ToMsg());
        }
        if (mIrVanillaB != null)
        {
            pMsg.SetValue(4700, mIrVanillaB.ToMsg());
        }

        return pMsg;
    }

    public override String ToString()
    {
        // The dump follows field order, with the floater block second.
        StringBuilder loMsgDump = DumpBegin(m_iMsgNum, m_sMsgName);

        DumpTag(loMsgDump, "mIrEffSensTreeParam", mIrEffSensTreeParam);
        DumpTag(loMsgDump, "mIrDualAccrFloater", mIrDualAccrFloater);
        DumpTag(loMsgDump, "mIrHwTreeParam", mIrHwTreeParam);
        DumpTag(loMsgDump, "mIrNotionalInfo", mIrNotionalInfo);
        DumpTag(loMsgDump, "mIrTriggerRedemption", mIrTriggerRedemption);
        DumpTag(loMsgDump, "mIrVanillaB", mIrVanillaB);

        DumpEnd(loMsgDump);

        return loMsgDump.ToString();
    }
}

// CMsgBase 를 상속받아서 생성
public class M_IrSwapSglRAccrFlterHwTree : CMsgBase
{
    /// <summary>
    /// Holds five blocks rather than six. Compared with the dual classes it drops the redemption
    /// block and reads a single M_IrSingleAccrFloater from 4688.
    /// </summary>
    public M_IrEffSensTreeParam	mIrEffSensTreeParam = null;		// 4600 	// MANDATORY 	blk
    public M_IrHwTreeParam	mIrHwTreeParam = null;		// 4661 	// MANDATORY 	blk
    public M_IrNotionalInfo	mIrNotionalInfo = null;		// 4675 	// MANDATORY 	blk
    public M_IrSingleAccrFloater	mIrSingleAccrFloater = null;		// 4688 	// MANDATORY 	blk
    public M_IrVanillaB	mIrVanillaB = null;		// 4700 	// MANDATORY 	blk

    /// <summary>
    /// Number 4004 is checked by Load and written by ToMsg.
    /// </summary>
    public M_IrSwapSglRAccrFlterHwTree() : base()
    {
        m_iMsgNum = 4004;
        m_sMsgName = "M_IrSwapSglRAccrFlterHwTree";
    }

    public override void Load(CMsg p_pMsg)
    	{
        // A null message returns before any block is replaced.
        if (p_pMsg == null)
        {
            return;
        }

        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        // All five blocks are replaced by new objects and loaded from their tags in ascending
        // order.
        mIrEffSensTreeParam = new M_IrEffSensTreeParam();
        mIrEffSensTreeParam.Load(p_pMsg.GetMsgVal(4600));
        mIrHwTreeParam = new M_IrHwTreeParam();
        mIrHwTreeParam.Load(p_pMsg.GetMsgVal(4661));
        mIrNotionalInfo = new M_IrNotionalInfo();
        mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        mIrSingleAccrFloater = new M_IrSingleAccrFloater();
        mIrSingleAccrFloater.Load(p_pMsg.GetMsgVal(4688));
        mIrVanillaB = new M_IrVanillaB();
        mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
    }

    public override CMsg ToMsg()
    	{
        // Null blocks are omitted, so an unloaded object produces a message carrying only the
        // number 4004.
        CMsg pMsg = new CMsg(m_iMsgNum);

        if (mIrEffSensTreeParam != null)
        {
            pMsg.SetValue(4600, mIrEffSensTreeParam.ToMsg());
        }
        if (mIrHwTreeParam != null)
        {
            pMsg.SetValue(4661, mIrHwTreeParam.ToMsg());
        }
        if (mIrNotionalInfo != null)
        {
            pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
        }
        if (mIrSingleAccrFloater != null)
        {
            pMsg.SetValue(4688, mIrSingleAccrFloater.ToMsg());
        }
        if (mIrVanillaB != null)
        {
            pMsg.SetValue(4700, mIrVanillaB.ToMsg());
        }

        return pMsg;
    }

    public override String ToString()
    {
        // Dumps the five blocks in field order.
        StringBuilder loMsgDump = DumpBegin(m_iMsgNum, m_sMsgName);

        DumpTag(loMsgDump, "mIrEffSensTreeParam", mIrEffSensTreeParam);
        DumpTag(loMsgDump, "mIrHwTreeParam", mIrHwTreeParam);
        DumpTag(loMsgDump, "mIrNotionalInfo", mIrNotionalInfo);
        DumpTag(loMsgDump, "mIrSingleAccrFloater", mIrSingleAccrFloater);
        DumpTag(loMsgDump, "mIrVanillaB", mIrVanillaB);

        DumpEnd(loMsgDump);

        return loMsgDump.ToString();
    }
}

// CMsgBase 를 상속받아서 생성
public class M_IrSwapSglRAccrGsHwMc : CMsgBase
{
    /// <summary>
    /// Combines the MC parameter tags 4599 and 4658 with an M_IrSingleAccrFixed under 4685 and an
    /// M_IrTriggerSwitching under 4697. Notional 4675 and M_IrVanillaB 4700 are shared with the
    /// other Ir classes here.
    /// </summary>
    public M_IrEffSensMcParam	mIrEffSensMcParam = null;		// 4599 	// MANDATORY 	blk
    public M_IrHwMcParam	mIrHwMcParam = null;		// 4658 	// MANDATORY 	blk
    public M_IrNotionalInfo	mIrNotionalInfo = null;		// 4675 	// MANDATORY 	blk
    public M_IrSingleAccrFixed	mIrSingleAccrFixed = null;		// 4685 	// MANDATORY 	blk
    public M_IrTriggerSwitching	mIrTriggerSwitching = null;		// 4697 	// MANDATORY 	blk
    public M_IrVanillaB	mIrVanillaB = null;		// 4700 	// MANDATORY 	blk

    /// <summary>
    /// Number 4002 is what Load expects and what ToMsg writes.
    /// </summary>
    public M_IrSwapSglRAccrGsHwMc() : base()
    {
        m_iMsgNum = 4002;
        m_sMsgName = "M_IrSwapSglRAccrGsHwMc";
    }

    public override void Load(CMsg p_pMsg)
    	{
        // A null message leaves every block as it was and skips the check.
        if (p_pMsg == null)
        {
            return;
        }

        CheckMsgNum(m_iMsgNum, p_pMsg.GetSelfNum());

        // Six new blocks are created and loaded on every call, so any earlier block objects are
        // dropped from this instance.
        mIrEffSensMcParam = new M_IrEffSensMcParam();
        mIrEffSensMcParam.Load(p_pMsg.GetMsgVal(4599));
        mIrHwMcParam = new M_IrHwMcParam();
        mIrHwMcParam.Load(p_pMsg.GetMsgVal(4658));
        mIrNotionalInfo = new M_IrNotionalInfo();
        mIrNotionalInfo.Load(p_pMsg.GetMsgVal(4675));
        mIrSingleAccrFixed = new M_IrSingleAccrFixed();
        mIrSingleAccrFixed.Load(p_pMsg.GetMsgVal(4685));
        mIrTriggerSwitching = new M_IrTriggerSwitching();
        mIrTriggerSwitching.Load(p_pMsg.GetMsgVal(4697));
        mIrVanillaB = new M_IrVanillaB();
        mIrVanillaB.Load(p_pMsg.GetMsgVal(4700));
    }

    public override CMsg ToMsg()
    	{
        // Each non-null block becomes a sub-message under its tag. Null blocks are simply absent
        // from the result.
        CMsg pMsg = new CMsg(m_iMsgNum);

        if (mIrEffSensMcParam != null)
        {
            pMsg.SetValue(4599, mIrEffSensMcParam.ToMsg());
        }
        if (mIrHwMcParam != null)
        {
            pMsg.SetValue(4658, mIrHwMcParam.ToMsg());
        }
        if (mIrNotionalInfo != null)
        {
            pMsg.SetValue(4675, mIrNotionalInfo.ToMsg());
        }
        if (mIrSingleAccrFixed != null)
        {
            pMsg.SetValue(4685, mIrSingleAccrFixed.ToMsg());
        }
        if (mIrTriggerSwitching != null)
        {
            pMsg.SetValue(4697, mIrTriggerSwitching.ToMsg());
        }
        if (mIrVanillaB != null)
        {
            pMsg.SetValue(4700, mIrVanillaB.ToMsg());
        }

        return pMsg;
    }

    public override String ToString()
    {
        // The dump lists all six blocks between DumpBegin and DumpEnd in declaration order.
        StringBuilder loMsgDump = DumpBegin(m_iMsgNum, m_sMsgName);

        DumpTag(loMsgDump, "mIrEffSensMcParam", mIrEffSensMcParam);
        DumpTag(loMsgDump, "mIrHwMcParam", mIrHwMcParam);
        DumpTag(loMsgDump, "mIrNotionalInfo", mIrNotionalInfo);
        DumpTag(loMsgDump, "mIrSingleAccrFixed", mIrSingleAccrFixed);
        DumpTag(loMsgDump, "mIrTriggerSwitching", mIrTriggerSwitching);
        DumpTag(loMsgDump, "mIrVanillaB", mIrVanillaB);

        DumpEnd(loMsgDump);

        return loMsgDump.ToString();
    }
}

}
