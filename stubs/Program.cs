// The start: does the engine's part (creates DataManager, calls Awake) and
// stands in for the event server, answering each post with its body.
using System.Net;

public class Program
{
    public static void Main()
    {
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(URL.REALSEVERURL);
        listener.Start();
        new DataManager().Awake();
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            context.Request.InputStream.CopyTo(context.Response.OutputStream);
            context.Response.Close();
        }
    }
}
