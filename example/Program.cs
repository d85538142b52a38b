using System;
using CommonLib.Remoting;

// write <NIC1> <MAC1> <IP1> <ResCode>: reads the shared block, sets those fields and writes it back.
// read: reads the shared block and prints each field.
class Program
{
    static int Main(string[] args)
    {
        SharedMemoryMap map = SharedMemoryMap.GetInstance();
        SharedMemoryMap.SharedData data = new SharedMemoryMap.SharedData();
        bool bRead = map.ReadMemMap(ref data);

        if (args.Length == 5 && args[0] == "write")
        {
            data.m_strNIC1 = args[1];
            data.m_strMACAddress1 = args[2];
            data.m_strIPAddress1 = args[3];
            data.m_nResCode = UInt32.Parse(args[4]);
            bool bWrite = bRead && map.WriteMemMap(data);
            Console.WriteLine("WriteMemMap: " + bWrite);
            return bWrite ? 0 : 1;
        }
        if (args.Length == 1 && args[0] == "read")
        {
            Console.WriteLine("ReadMemMap: " + bRead);
            foreach (var field in typeof(SharedMemoryMap.SharedData).GetFields())
            {
                Console.WriteLine(field.Name + ": " + field.GetValue(data));
            }
            return bRead ? 0 : 1;
        }
        Console.Error.WriteLine("usage: write <NIC1> <MAC1> <IP1> <ResCode> | read");
        return 2;
    }
}
