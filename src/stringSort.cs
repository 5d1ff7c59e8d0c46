/*
 * Each cycle while start is set, splits the comma-separated inStr into three parts and rebuilds it
 * in srtStr, ordered by each part's numeric value. The public fields hold the inputs, the outputs
 * and the intermediate parts. __Init prepares the string fields, and rctor does all the work,
 * reporting success through outBool.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION_BLOCK]
    public class stringSort
    {
        public IecString80 subStr1;
        public IecString80 subStr2;
        public System.Int16 subCharPos;
        public IecString80 subStr3;
        public IecString80 inStr;
        public IecString80 srtStr;
        public System.Int16 strLen;
        public IecString80 subStr1H;
        public IecString80 SubStr2H;
        public System.Boolean subStr1Lt2;
        public IecString80 bufStr;
        public IecString80 SubStr3H;
        public System.Boolean outBool;
        public System.Int16 subStr1int;
        public System.Int16 subStr2int;
        public System.Int16 noreadIntPos;
        public System.Int16 subStr3int;
        public System.Int16 barNum;
        public System.Boolean start;
        public System.Int16 __temp_1;
        public System.Int16 __temp_2;
        public System.Int16 __temp_3;
        public System.Boolean __temp_4;
        public System.Boolean __temp_5;
        public System.Boolean __temp_6;
        public System.Boolean __temp_7;
        public System.Boolean __temp_8;
        public System.Boolean __temp_9;
        public System.Boolean __temp_10;
        public System.Boolean __temp_11;
        public System.Boolean __temp_12;
        public System.Boolean __temp_13;
        public System.Boolean __temp_14;
        public System.Boolean __temp_15;

        public void __Init()
        {
            subStr1.__Init();
            subStr2.__Init();
            subStr3.__Init();
            inStr.__Init();
            srtStr.__Init();
            subStr1H.__Init();
            SubStr2H.__Init();
            bufStr.__Init();
            SubStr3H.__Init();
        }

        public void __RInit()
        {
        }

        /// <summary>
        /// Cyclic step called by the runtime; with start set, it splits inStr at ',' and, where
        /// there are three parts, writes them into srtStr ordered by the INT each reads as.
        /// </summary>
        public void rctor()
        {
            // outBool is cleared first so it is true only on a cycle that completes a sort; a
            // cleared start or a wrong part count leaves it false.
            outBool = false;
            if (!start)
                return;
            string text = inStr;
            string[] parts = text.Split(',');
            // strLen and barNum are set before the count check, so they describe the input even
            // when it is rejected; "3,1,2" gives strLen 5 and barNum 3.
            strLen = (System.Int16)text.Length;
            barNum = (System.Int16)parts.Length;
            if (parts.Length != 3)
                return;
            subStr1 = parts[0];
            subStr2 = parts[1];
            subStr3 = parts[2];
            // TryParse leaves 0 for a part that isn't a valid Int16, so such a part sorts as zero.
            System.Int16.TryParse(parts[0], out subStr1int);
            System.Int16.TryParse(parts[1], out subStr2int);
            System.Int16.TryParse(parts[2], out subStr3int);
            // The parts array is reordered in step with the key array, so keys 3,1,2 for
            // "3","1","2" give "1","2","3"; the sort isn't stable, so parts with equal keys may
            // come out in either order.
            Array.Sort(new[] { subStr1int, subStr2int, subStr3int }, parts);
            // subStr1 to subStr3 keep the input order, while these fields hold the sorted order.
            subStr1H = parts[0];
            SubStr2H = parts[1];
            SubStr3H = parts[2];
            // "30,5,12" becomes "5,12,30".
            srtStr = string.Join(",", parts);
            outBool = true;
        }
    }
}
