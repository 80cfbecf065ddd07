/*
 * Turns CodeText into a Code 128 or GS1-128 module-width string for drawing. Encode first checks
 * the content, and on empty or invalid input it records the message in ObjectErrorInfo and encodes
 * a placeholder instead of failing. It then picks a start symbol from CodeType and adds FNC1 for
 * the EAN128 types. Next it encodes the data while a running checksum and position weight are
 * passed by ref through BarcodeUtility.GetCode128CharacterEncoded. Start, data, check and stop go
 * through ConvertCodeEncodeValue into CodeEncodeValue, which DesignDraw re-encodes and hands to
 * DrawBarCode128 on every draw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DesignCore.Barcode.D1
{
    /// <summary>
    /// Serialization is custom, so the SerializationInfo constructor and GetObjectData below must
    /// agree on the "CodeType" key.
    /// </summary>
    [Serializable]
    public class Code128 : CodeBase
    {
        //Code类型
        private enumBarcodeType _codeType;

        /// <summary>
        /// Restores the base state first, then the subset. The stored object is cast back to
        /// enumBarcodeType, so the entry written by GetObjectData must be present.
        /// </summary>
        public Code128(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            _codeType = (enumBarcodeType)info.GetValue("CodeType", typeof(enumBarcodeType));
        }
        /// <summary>
        /// Writes the base state, then the subset under the same key the deserialization
        /// constructor reads. Renaming either side breaks the round trip.
        /// </summary>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("CodeType", this.CodeType);
        }

        /// <summary>
        /// The chosen subset decides which verification rules apply, which start symbol is used and
        /// which encoding branch Encode takes. StartCode is left for Encode to set.
        /// </summary>
        public Code128(enumBarcodeType barcodeType)
        {
            _codeType = barcodeType;
            // Stop pattern, the same for every Code 128 subset. The start pattern is chosen in
            // Encode.
            EndCode = "2331112";

        }

        /// <summary>
        /// A change takes effect on the next Encode, which DesignDraw runs on every draw. Nothing
        /// encoded is cached between calls.
        /// </summary>
        public enumBarcodeType CodeType
        {
            get { return _codeType; }
            set { _codeType = value; }
        }


        /// <summary>
        /// 编码Code128
        /// </summary>
        /// <returns></returns>
        public override bool Encode()
        {
            // Works on a local copy. The loops below consume it from the front with Remove, so
            // CodeText itself is not changed.
            string CodeContent = this.CodeText;
            // Cleared on every call, so a message from an earlier run does not stick once the
            // content is valid.
            ObjectErrorInfo = "";

            if (CodeContent == "")
            {
                ObjectErrorInfo = "错误：条码内容为空";
                // The placeholder still goes through the verification below, like any other
                // content.
                CodeContent = "000000";

            }


            //条码验证
            string strReturnError = "";
            // The check depends on CodeType, because the subsets accept different characters.
            // strReturnError receives the message kept for display.
            if (!BarcodeUtility.Code128CharacterVerification(this.CodeType, CodeContent, ref strReturnError))
            {
                ObjectErrorInfo = strReturnError;
                // Content that fails verification is replaced by a placeholder, and the error text
                // is kept for display.
                CodeContent = "000000";
            }
            // IsStartsContainsCode128SpecialControlCharacter fills this with the control sequence
            // found at the start of the text. The loops use its length to know how much to remove.
            string strControlCharacter = "";
            // The last subset switched to. It decides whether a shift symbol has to be sent before
            // the next character. The start case always overwrites its initial value.
            enumBarcodeType preBarcodeTYPE = enumBarcodeType.Codabar; 
            // This is passed by ref with checkSum to every GetCode128CharacterEncoded call. That
            // way the helper-encoded symbols and the switch symbols added inline here share one
            // position counter.
            int checkBitweighted = 1;
            //码型检查位置权值（须从位置权值1开始,码长Length为n则最右端权值为n,依次左升）
            int checkSum = 0;
            // Collects the module-width pattern of each data symbol in order. FNC1 and the subset
            // switch symbols are appended here too.
            string datapart = String.Empty;//编码后的数据部分

            //根据不同的类型，编制不同的code128码
            switch (this.CodeType)
            {
                case enumBarcodeType.Code128Auto:
                case enumBarcodeType.CodeEAN128Auto:
                    // Auto mode looks at the first four characters at most. The content starts in
                    // subset C only when those are all digits and there are at least two
                    // characters.
                    string chs = CodeContent.Length > 4 ? CodeContent.Substring(0, 4) : CodeContent;
                    // Examples: "1234AB" has four numeric leading characters and starts in C, and
                    // "12" also starts in C. "7" (too short) and "12AB" (letters in the first
                    // four) do not.
                    if (Utility.SysUtility.IsNumber(chs)&&(CodeContent.Length>=2))
                    {
                        // The checksum starts at the start character's value with weight 0. Each
                        // later symbol adds value × position, starting at 1. For example, Start B
                        // (104) then "A" (33) at weight 1 gives 137, and 137 % 103 = 34.
                        checkSum = 105;
                        StartCode = "211232";
                        // Recording the start subset here lets the data loops tell whether the
                        // first character needs a switch symbol.
                        preBarcodeTYPE = enumBarcodeType.Code128C;
                    }
                    else
                        if (BarcodeUtility.IsStartsContainsCode128SpecialControlCharacter(CodeContent, ref strControlCharacter))
                        {
                            checkSum = 103;
                            StartCode = "211412";
                            preBarcodeTYPE = enumBarcodeType.Code128A;
                        }
                        else
                        {
                            checkSum = 104;
                            StartCode = "211214";
                            preBarcodeTYPE = enumBarcodeType.Code128B;
                        }
                    break;
                // Explicit subsets only set the start here. None of their data branches below
                // emits a switch symbol.
                case enumBarcodeType.Code128A:
                case enumBarcodeType.CodeEAN128A:
                    checkSum = 103;
                    StartCode = "211412";
                    preBarcodeTYPE = enumBarcodeType.Code128A;
                    // Subset A has no lowercase letters, so they are uppercased instead of
                    // rejected.
                    CodeContent= CodeContent.ToUpper(); //A模式下小写自动转成大写
                    break;
                case enumBarcodeType.Code128B:
                case enumBarcodeType.CodeEAN128B:
                    checkSum = 104;
                    StartCode = "211214";
                    preBarcodeTYPE = enumBarcodeType.Code128B;
                    break;
                case enumBarcodeType.Code128C:
                case enumBarcodeType.CodeEAN128C:
                // Both of these types use the subset C start. Below, 药品监管码 shares the plain C
                // branch, while 电子监管码 has its own branch that adds a prefix.
                case enumBarcodeType.药品监管码:
                case enumBarcodeType.电子监管码:
                    checkSum = 105;
                    StartCode = "211232";
                    preBarcodeTYPE = enumBarcodeType.Code128C;
                    break;
                    
            }

            //起始位+数据位组
            switch (this.CodeType)
            {
                // The Auto EAN128 variant also gets FNC1, placed after whichever start the switch
                // above chose.
                case enumBarcodeType.CodeEAN128Auto:
                case enumBarcodeType.CodeEAN128A:
                case enumBarcodeType.CodeEAN128B:
                case enumBarcodeType.CodeEAN128C:
                    // GS1-128 puts FNC1 (value 102) straight after the start, at weight 1. This
                    // happens before any data, so the data weights begin at 2.
                    checkSum += 102 * checkBitweighted;
                    checkBitweighted++;
                    datapart += "411131"; //think of as of "FNC1+<AIM-ID>"              
                    break;
             }
            // Each branch loops until its working string is empty. Each inline switch symbol adds
            // value × weight to checkSum and advances the weight, exactly as a data symbol does.
            switch (this.CodeType)
            {
                case enumBarcodeType.Code128Auto:
                case enumBarcodeType.CodeEAN128Auto:
                    // Purely numeric content is packed two digits per symbol in C. A single
                    // trailing digit needs a switch to B (value 100) before it is encoded.
                    if (Utility.SysUtility.IsNumber(CodeContent))
                    {
                        // Example "12345": the start is C (105). "12" at weight 1 and "34" at
                        // weight 2 go in C. One digit is left, so the switch to B adds 100 × 3,
                        // and "5" goes in B at weight 4.
                        while (CodeContent.Length != 0)
                        {
                            if (CodeContent.Length >= 2)
                            {
                                datapart += BarcodeUtility.GetCode128CharacterEncoded(enumBarcodeType.Code128C, CodeContent.Substring(0, 2), ref checkSum, ref checkBitweighted);
                                CodeContent = CodeContent.Remove(0, 2);
                            }
                            else
                            {
                                if (CodeContent.Length > 0)
                                {
                                    // Content of exactly one digit already started in B, so it is
                                    // encoded with no switch: "7" is Start B, then "7" at weight
                                    // 1.
                                    if (preBarcodeTYPE != enumBarcodeType.Code128B)
                                    {
                                        checkSum += 100 * checkBitweighted;
                                        checkBitweighted++;
                                        datapart += "114131";
                                        preBarcodeTYPE = enumBarcodeType.Code128B;
                                    }
                                    datapart += BarcodeUtility.GetCode128CharacterEncoded(enumBarcodeType.Code128B, CodeContent.Substring(0, 1), ref checkSum, ref checkBitweighted);
                                    CodeContent = CodeContent.Remove(0, 1);

                                }
                            }
                        }
                    }
                    else
                    {
                        // Mixed content is split into runs. Each run is encoded in the subset that
                        // fits it, and a switch symbol is emitted only when the subset changes.
                        List<string> strContent_list = BarcodeUtility.Code128AutoSplit(CodeContent);
                        // The runs come from Code128AutoSplit. The first run is handled separately
                        // because the start symbol has already fixed its subset.
                        string tempSplit = strContent_list[0];
                        // The first run uses C only when the start character above chose C (a
                        // run of four or more digits); a shorter digit run is encoded in B.
                        if (preBarcodeTYPE == enumBarcodeType.Code128C)
                        {
                            // An odd-length first run leaves one digit, which moves to B. For
                            // "12345" followed by "AB", the "5" is sent after a switch to B, and
                            // "AB" then needs no further switch.
                            while (tempSplit.Length != 0)
                            {
                                if (tempSplit.Length >= 2)
                                {
                                    datapart += BarcodeUtility.GetCode128CharacterEncoded(enumBarcodeType.Code128C, tempSplit.Substring(0, 2), ref checkSum, ref checkBitweighted);
                                    tempSplit = tempSplit.Remove(0, 2);
                                }
                                else
                                {
                                    if (tempSplit.Length > 0)
                                    {
                                        if (preBarcodeTYPE != enumBarcodeType.Code128B)
                                        {
                                            checkSum += 100 * checkBitweighted;
                                            checkBitweighted++;
                                            datapart += "114131";
                                            preBarcodeTYPE = enumBarcodeType.Code128B;
                                        }
                                        datapart += BarcodeUtility.GetCode128CharacterEncoded(enumBarcodeType.Code128B, tempSplit.Substring(0, 1), ref checkSum, ref checkBitweighted);
                                        tempSplit = tempSplit.Remove(0, 1);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Here the start was A or B, chosen from the first character, so only
                            // later changes between control sequences and ordinary characters cost
                            // a switch.
                            while (tempSplit.Length != 0)
                            {
                                // Cleared before every test, so a sequence matched on an earlier
                                // pass is not reused.
                                strControlCharacter = "";
                                if (BarcodeUtility.IsStartsContainsCode128SpecialControlCharacter(tempSplit, ref strControlCharacter))
                                {
                                    // The switch to A (101) is added only when A is not already
                                    // active, so consecutive control sequences share one switch.
                                    if (preBarcodeTYPE != enumBarcodeType.Code128A)
                                    {
                                        checkSum += 101 * checkBitweighted;
                                        checkBitweighted++;
                                        datapart += "311141";
                                        preBarcodeTYPE = enumBarcodeType.Code128A;
                                    }
                                    // A control sequence may be several characters long, so
                                    // exactly the matched length is removed.
                                    datapart += BarcodeUtility.GetCode128CharacterEncoded(enumBarcodeType.Code128A, strControlCharacter, ref checkSum, ref checkBitweighted);
                                    tempSplit = tempSplit.Remove(0, strControlCharacter.Length);
                                }
                                else
                                {
                                    // Ordinary characters return to B with a switch (100) only
                                    // after A was in use.
                                    if (preBarcodeTYPE != enumBarcodeType.Code128B)
                                    {
                                        checkSum += 100 * checkBitweighted;
                                        checkBitweighted++;
                                        datapart += "114131";
                                        preBarcodeTYPE = enumBarcodeType.Code128B;
                                    }
                                    datapart += BarcodeUtility.GetCode128CharacterEncoded(enumBarcodeType.Code128B, tempSplit.Substring(0, 1), ref checkSum, ref checkBitweighted);
                                    tempSplit = tempSplit.Remove(0, 1);
                                }
                            }

                        }
                        // Runs after the first are taken in order. preBarcodeTYPE carries over
                        // between them, so a run in the same subset as the one before adds no
                        // switch.
                        for (int i = 1; i < strContent_list.Count; i++)
                        {
                            tempSplit = strContent_list[i];
                            // Later runs switch to C only when they have four or more digits. A
                            // switch costs one symbol, and four digits still save one overall.
                            if (Utility.SysUtility.IsNumber(tempSplit)&&(tempSplit.Length>=4))
                            {
                                while (tempSplit.Length != 0)
                                {
                                    if (tempSplit.Length >= 2)
                                    {
                                        // Only the first pair of a run can trigger this switch.
                                        // For example, the run "98765" costs a switch to C, then
                                        // the pairs "98" and "76", then a switch to B and "5" in
                                        // B.
                                        if (preBarcodeTYPE != enumBarcodeType.Code128C)
                                        {
                                            // 99 switches to C, 100 to B and 101 to A. Each switch
                                            // takes its own weight slot, like a data symbol.
                                            checkSum += 99 * checkBitweighted;
                                            checkBitweighted++;
                                            datapart += "113141";
                                            preBarcodeTYPE = enumBarcodeType.Code128C;
                                        }
                                        datapart += BarcodeUtility.GetCode128CharacterEncoded(enumBarcodeType.Code128C, tempSplit.Substring(0, 2), ref checkSum, ref checkBitweighted);
                                        tempSplit = tempSplit.Remove(0, 2);
                                    }
                                    else
                                    {
                                        if (tempSplit.Length > 0)
                                        {
                                            if (preBarcodeTYPE != enumBarcodeType.Code128B)
                                            {
                                                checkSum += 100 * checkBitweighted;
                                                checkBitweighted++;
                                                datapart += "114131";
                                                preBarcodeTYPE = enumBarcodeType.Code128B;
                                            }
                                            datapart += BarcodeUtility.GetCode128CharacterEncoded(enumBarcodeType.Code128B, tempSplit.Substring(0, 1), ref checkSum, ref checkBitweighted);
                                            tempSplit = tempSplit.Remove(0, 1);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Short digit runs and all other runs follow the same A/B rule as
                                // the first run, so "123" after letters is sent in B one digit at
                                // a time.
                                while (tempSplit.Length != 0)
                                {
                                    strControlCharacter = "";
                                    if (BarcodeUtility.IsStartsContainsCode128SpecialControlCharacter(tempSplit, ref strControlCharacter))
                                    {
                                        if (preBarcodeTYPE != enumBarcodeType.Code128A)
                                        {
                                            checkSum += 101 * checkBitweighted;
                                            checkBitweighted++;
                                            datapart += "311141";
                                            preBarcodeTYPE = enumBarcodeType.Code128A;
                                        }
                                        datapart += BarcodeUtility.GetCode128CharacterEncoded(enumBarcodeType.Code128A, strControlCharacter, ref checkSum, ref checkBitweighted);
                                        tempSplit = tempSplit.Remove(0, strControlCharacter.Length);
                                    }
                                    else
                                    {
                                        if (preBarcodeTYPE != enumBarcodeType.Code128B)
                                        {
                                            checkSum += 100 * checkBitweighted;
                                            checkBitweighted++;
                                            datapart += "114131";
                                            preBarcodeTYPE = enumBarcodeType.Code128B;
                                        }
                                        datapart += BarcodeUtility.GetCode128CharacterEncoded(enumBarcodeType.Code128B, tempSplit.Substring(0, 1), ref checkSum, ref checkBitweighted);
                                        tempSplit = tempSplit.Remove(0, 1);
                                    }
                                }
                            }

                        }
                    }
                    break;
                case enumBarcodeType.Code128A:
                case enumBarcodeType.CodeEAN128A:
                    // Subset A is never left here. Control sequences are matched whole, and
                    // everything else goes one character at a time.
                    while (CodeContent.Length != 0)
                    {
                        strControlCharacter = "";
                        if (BarcodeUtility.IsStartsContainsCode128SpecialControlCharacter(CodeContent, ref strControlCharacter))
                        {
                            datapart += BarcodeUtility.GetCode128CharacterEncoded(enumBarcodeType.Code128A, strControlCharacter, ref checkSum, ref checkBitweighted);
                            CodeContent = CodeContent.Remove(0, strControlCharacter.Length);
                        }
                        else
                        {
                            datapart += BarcodeUtility.GetCode128CharacterEncoded(enumBarcodeType.Code128A, CodeContent.Substring(0, 1), ref checkSum, ref checkBitweighted);
                            CodeContent = CodeContent.Remove(0, 1);
                        }
                    }
                break;
                case enumBarcodeType.Code128B:
                case enumBarcodeType.CodeEAN128B:
                    // One symbol per character, with no switch symbols. No character is filtered
                    // here; only the verification step above checks them.
                    while (CodeContent.Length != 0)
                    {
                        datapart += BarcodeUtility.GetCode128CharacterEncoded(enumBarcodeType.Code128B, CodeContent.Substring(0, 1), ref checkSum, ref checkBitweighted);
                        CodeContent = CodeContent.Remove(0, 1);
                    }
                break;
                case enumBarcodeType.Code128C:
                case enumBarcodeType.CodeEAN128C:
                case enumBarcodeType.药品监管码:
                    // Subset C needs pairs of digits. Verification already replaced odd-length
                    // content with the placeholder, so the throw below is never reached.
                    if ((CodeContent.Length & 1) != 0) throw new Exception("Code128C数据长度必须是偶数位");

                    // Two digits per symbol. "001122" becomes "00", "11" and "22" at weights 1 to
                    // 3, or 2 to 4 for the EAN128 C type after FNC1.
                    while (CodeContent.Length != 0)
                    {
                        datapart += BarcodeUtility.GetCode128CharacterEncoded(enumBarcodeType.Code128C, CodeContent.Substring(0, 2), ref checkSum, ref checkBitweighted);
                        CodeContent = CodeContent.Remove(0, 2);
                    }
                break;
                case enumBarcodeType.电子监管码: 
                    // Parity is tested on the text as given, before the prefix is added. For
                    // example, "1234" passes and is then sent as "21", "12" and "34".
                    if ((CodeContent.Length & 1) != 0) throw new Exception("Code128C数据长度必须是偶数位");
                    // "21" is added after the parity check. Adding two digits keeps the length
                    // even.
                    CodeContent = "21" + CodeContent;
                    while (CodeContent.Length != 0)
                    {
                        datapart += BarcodeUtility.GetCode128CharacterEncoded(enumBarcodeType.Code128C, CodeContent.Substring(0, 2), ref checkSum, ref checkBitweighted);
                        CodeContent = CodeContent.Remove(0, 2);
                    }
                break;
            }

            //校验值为各编码值按位置加权求和后除以103取余得到，对应相应的编码表，得到编码值
            checkSum = checkSum % 103;

            //首位标志位+编码后的数据部分+校验位+尾标志位,即为Code128编码后的值
            this.CheckValue = BarcodeUtility.GetCode128CharacterEncoded(checkSum);


            // Layout is start, optional FNC1 and data, check symbol, then stop.
            this.CodeEncodeValue = this.StartCode + datapart + this.CheckValue + this.EndCode;

            //条码编码数据部分调整为 优化版条码数据部分
            CodeEncodeValue = BarcodeUtility.ConvertCodeEncodeValue(CodeEncodeValue);

            


            // Problems with the content are reported through ObjectErrorInfo rather than through
            // the return value. This method either returns true or throws.
            return true;

        }

        //设计时绘画
        public override void DesignDraw(Graphics g)
        {
            // Encoding runs again on every draw, so the drawing always follows the current
            // CodeText and CodeType. This class's Encode returns true or throws, so the early
            // return is not taken here.
            if (!this.Encode()) return;

            //绘画内容
            DrawBarCode128(g, this.Rectangle, this.CodeType, this.CodeEncodeValue, this.TextObject);
        }


    }



}
