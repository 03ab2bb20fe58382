using System;
using System.IO;
using System.Threading;
using Xunit;

public class Tests
{
    [Fact]
    public void StartPostsTheEventAndLogsTheReply()
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        // Runs in the background, so a Main that never returns cannot keep the test run alive.
        new Thread(Program.Main) { IsBackground = true }.Start();
        string expected = "platform=editor&project=ej&deviceId=" + Environment.MachineName + "&adId=";
        // Polls up to 100 times at 100 ms, about ten seconds, for the logged reply.
        for (int i = 0; i < 100 && !output.ToString().Contains(expected); i++)
        {
            Thread.Sleep(100);
        }
        Assert.Contains(expected, output.ToString());
    }

    [Fact]
    public void InsertSetsIdx()
    {
        SQLiteConnection db = new SQLiteConnection(Path.GetTempFileName());
        db.CreateTable<CoinDB>();
        db.Insert(new CoinDB { Coin = 100 });
        db.Insert(new CoinDB { Coin = 250 });
        Assert.Equal("[CoinDB:Idx=2 ,Coin=250]", db.Table<CoinDB>().ElementAt(1).ToString());
    }
}
