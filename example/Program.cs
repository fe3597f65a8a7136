using System;
using System.IO;
using System.Text;
using talvelio;

// Loads a message XML file with the shipped dictionary, prints its dump, then prints it back as
// XML by tag name.
if (args.Length != 1) {
	Console.Error.WriteLine("usage: dotnet run --project example -- FILE.xml");
	return 1;
}

CTalveLio.Init(Path.Combine(AppContext.BaseDirectory, "msg_dictionary.xml"));

CMsg pMsg = new CMsg();
pMsg.LoadXml(File.ReadAllText(args[0]));

StringBuilder pBuf = new StringBuilder();
pMsg.Dump(pBuf);
Console.Write(pBuf);

pMsg.ToXml(pBuf, true, 1);
Console.WriteLine(pBuf);
return 0;
