/*
 * Tests two public calls against real counterparts. Webpage.GetResponse is run against a one-shot
 * HttpListener on loopback, first while it serves and then after it stops. The SQL that Parameter
 * builds for new, update and delete is run against the book that Book.Neu sets up.
 */
using System;
using System.Net;
using System.Text;
using System.Threading;
using BudgetApp;
using Xunit;

public class PublicCallTests
{
	[Fact]
	public void WebpageReturnsThePageServedOnLoopbackAndNothingOnFailure()
	{
		HttpListener server = new HttpListener();
		// Random.Next excludes its upper bound, so the port lies in 20000 to 39999.
		int port = new Random().Next(20000, 40000);
		server.Prefixes.Add("http://127.0.0.1:" + port + "/");
		server.Start();
		Thread thread = new Thread(delegate ()
		{
			// GetContext blocks until one request arrives, and the thread answers only that one.
			HttpListenerContext context = server.GetContext();
			byte[] body = Encoding.UTF8.GetBytes("<html>Kontostand für Müller: 5 €</html>");
			context.Response.ContentType = "text/html; charset=utf-8";
			context.Response.OutputStream.Write(body, 0, body.Length);
			context.Response.Close();
		});
		thread.Start();
		try
		{
			Assert.Equal("<html>Kontostand für Müller: 5 €</html>", new Webpage().GetResponse("http://127.0.0.1:" + port + "/seite"));
			// The thread must have finished within five seconds after serving the single request.
			Assert.True(thread.Join(5000));
		}
		finally
		{
			server.Stop();
		}
		// Nothing listens on the port any more, and the call is expected to return an empty
		// string, not throw.
		Assert.Equal("", new Webpage().GetResponse("http://127.0.0.1:" + port + "/weg"));
	}

	[Fact]
	public void ParameterSqlWritesUpdatesAndDeletesTheParamRecord()
	{
		Book.Neu();
		Parameter p = new Parameter();
		p.Id = 1;
		p.Version = 3;
		p.Datum = new DateTime(2019, 7, 1);
		Assert.True(Global.ExecuteNonQuery(p.GetSQL(DataAktion.DataNew)));
		p.Version = 4;
		Assert.True(Global.ExecuteNonQuery(p.GetSQL(DataAktion.DataUpdate)));
		Assert.Equal("1\t4\t" + p.Datum.ToShortDateString(), p.ToString());
		Assert.True(Global.ExecuteNonQuery(p.GetSQL(DataAktion.DataDelete)));
		// The record is gone, so this update is expected to report false.
		Assert.False(Global.ExecuteNonQuery(p.GetSQL(DataAktion.DataUpdate)));
	}
}
