using System;
using LibScales;

// The point-of-sale host's part: builds the data pack (fields in ReadWeight's order), encrypts it
// with fenroBex's DC encoding and asks for the weight. Usage: Scales [PORT] [PRICE] [NAME].
string LPort = args.Length > 0 ? args[0] : "/tmp/backend-stubs/scaleA";
string LPrice = args.Length > 1 ? args[1] : "001250";
string LName = args.Length > 2 ? args[2] : "Apples";
string LPack = string.Join(";!;", "ZVT", LPort, "9600", "8", "NONE", "1", "W", LPrice, "", LName);

using var LEncrypt = new fenroBex.eqEncryptDC();
ScalesGuid.ZVTGuid.ReadWeight(LEncrypt.EncryptionData(LPack, true), out int LRes);
Console.WriteLine("xRes: " + LRes);
