using System;

namespace ProConOS_eCLR
{
    /// <summary>
    /// Does the runtime's part: sets the block up once, then runs one cycle per argument.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            stringSort block = new stringSort();
            block.__Init();
            block.__RInit();
            foreach (string arg in args)
            {
                block.inStr = arg;
                block.start = true;
                block.rctor();
                Console.WriteLine(arg + " " + (string)block.srtStr + " " + block.outBool + " " + block.barNum);
            }
        }
    }
}
