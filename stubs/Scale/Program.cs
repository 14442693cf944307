// Stand-in for the scale at the far end of the serial cable (end B of a socat pty pair); it is not
// the device. Usage: Scale PORT WEIGHT, or Scale PORT status NN. It answers what it reads, as the
// scale does: record 04 gets ACK; EOT ENQ gets record 02 with the weight, or NAK when it was given a
// status; the read-status record 08 gets record 09 with the status; a lone EOT gets nothing.
using System;
using System.IO;
using System.Text;

const byte EOT = 0x04, STX = 0x02, ETX = 0x03, ENQ = 0x05, ACK = 0x06, NAK = 0x15, SOH = 0x01;
string LPort = args[0];
bool LHasStatus = args[1] == "status";
string LStatus = LHasStatus ? args[2].PadLeft(2, '0') : "00";
string LWeight = LHasStatus ? "00000" : args[1].PadLeft(5, '0');

using var LCable = new FileStream(LPort, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);

void Send(params byte[] xBytes) => LCable.Write(xBytes, 0, xBytes.Length);
byte[] Text(string xValue) => Encoding.ASCII.GetBytes(xValue);

while (true)
{
    int LByte = LCable.ReadByte();
    if (LByte < 0)
    {
        break;
    }
    if (LByte == ENQ)
    {
        if (LHasStatus)
        {
            Send(NAK);
        }
        else
        {
            Send(STX); Send(Text("02")); Send(SOH, (byte)'0', STX); Send(Text(LWeight));
        }
        Console.WriteLine("ENQ answered");
    }
    else if (LByte == STX)
    {
        var LRecord = new StringBuilder();
        for (int LNext = LCable.ReadByte(); LNext >= 0 && LNext != ETX; LNext = LCable.ReadByte())
        {
            LRecord.Append((char)LNext);
        }
        string LNumber = LRecord.ToString(0, Math.Min(2, LRecord.Length));
        if (LNumber == "04")
        {
            Send(ACK);
        }
        else if (LNumber == "08")
        {
            Send(STX); Send(Text("09")); Send(SOH); Send(Text(LStatus));
        }
        Console.WriteLine("record " + LNumber + " answered");
    }
}
