/*
 * Exercises helpers that run without a device: polyline decoding, password hashing, the web
 * client's timeout against a local HTTP listener, and how a NOT NULL violation reports its
 * columns. The aliased usings bind NotNull, SQLite3 and TableMapping to the assembly behind the
 * sqlitenet alias. The SQLite namespace is imported plainly as well.
 */
extern alias sqlitenet;
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ECO;
using SQLite;
using Xunit;
using NotNullAttribute = sqlitenet::SQLite.NotNullAttribute;
using SQLite3 = sqlitenet::SQLite.SQLite3;
using TableMapping = sqlitenet::SQLite.TableMapping;

namespace ECO.Tests
{
	/// <summary>The helpers that need no device.</summary>
	public class HelperTests
	{
		[Fact]
		public void DecodesAHandEncodedPathAndDropsALatitudeWithoutLongitude()
		{
			// (52.23024, 21.01207) then the deltas (-0.01029, +0.00356), encoded by hand.
			var points = PolylineDecoder.DecodePolylinePoints("_fx}Hm|f_Ch_AgU");
			// The second point is the first plus the deltas. 52.23024 - 0.01029 gives 52.21995,
			// and 21.01207 + 0.00356 gives 21.01563, compared to five decimals.
			Assert.Equal(2, points.Count);
			Assert.Equal(52.23024, points[0].Latitude, 5);
			Assert.Equal(21.01207, points[0].Longitude, 5);
			Assert.Equal(52.21995, points[1].Latitude, 5);
			Assert.Equal(21.01563, points[1].Longitude, 5);

			// A latitude with no longitude after it yields an empty list, but an empty string
			// yields null, so callers see two different results.
			Assert.Empty(PolylineDecoder.DecodePolylinePoints("_fx}H"));
			Assert.Null(PolylineDecoder.DecodePolylinePoints(""));
		}

		[Fact]
		public void PasswordIsTheLowerCaseSha1OfItsUtf8Bytes()
		{
			// The expected value is 40 lower-case hex characters, so an upper-case or differently
			// encoded digest would fail.
			Assert.Equal("a9d6c8324dd7c13bf798e82164c14c0bfe27f39f", EncodePassword.GetPassword("abc"));
		}

		[Fact]
		public void WebClientGivesUpOnAServerSlowerThanOneSecond()
		{
			var port = FreePort();
			using var listener = new HttpListener();
			listener.Prefixes.Add($"http://127.0.0.1:{port}/");
			listener.Start();
			// Serves each request on a background task while the listener runs. The /slow path
			// waits 2.5 seconds before answering, and any other path answers at once.
			Task.Run(async () => {
				while (listener.IsListening) {
					var context = await listener.GetContextAsync();
					if (context.Request.Url.AbsolutePath == "/slow")
						await Task.Delay(2500);
					var body = Encoding.UTF8.GetBytes("answer");
					context.Response.OutputStream.Write(body, 0, body.Length);
					context.Response.Close();
				}
			});

			using var client = new CustomWebClient();
			// The fast call shows the client works at all, so the later failure can only come from
			// the delay.
			Assert.Equal("answer", client.DownloadString($"http://127.0.0.1:{port}/fast"));
			var error = Assert.Throws<WebException>(() => client.DownloadString($"http://127.0.0.1:{port}/slow"));
			// The failure must carry the Timeout status, not a connection or protocol status.
			Assert.Equal(WebExceptionStatus.Timeout, error.Status);
		}

		/// <summary>
		/// Two columns carry NotNull and Note has none, so Note is never reported even when null.
		/// </summary>
		class Driver
		{
			[NotNull]
			public string Name { get; set; }

			[NotNull]
			public string Plate { get; set; }

			public string Note { get; set; }
		}

		[Fact]
		public void NotNullViolationNamesTheNullRequiredColumnsAsTheObjectIsWhenRead()
		{
			var driver = new Driver { Plate = "WA 12345" };
			var cause = SQLiteException.New(SQLite3.Result.Constraint, "NOT NULL constraint failed");

			var error = NotNullConstraintViolationException.New(cause, new TableMapping(typeof(Driver)), driver);

			Assert.Equal(SQLite3.Result.Constraint, error.Result);
			Assert.Equal("NOT NULL constraint failed", error.Message);
			Assert.Equal(new[] { "Name" }, error.Columns.Select(c => c.Name));
			// Columns is read from the object when asked, not fixed when the exception is built.
			// After Name is set and Plate is cleared, it reports Plate alone.
			driver.Name = "Jan";
			driver.Plate = null;
			Assert.Equal(new[] { "Plate" }, error.Columns.Select(c => c.Name));
		}

		static int FreePort()
		{
			// Port 0 lets the system pick a free loopback port, which is read and then released
			// for the HttpListener.
			var socket = new TcpListener(IPAddress.Loopback, 0);
			socket.Start();
			var port = ((IPEndPoint)socket.LocalEndpoint).Port;
			socket.Stop();
			return port;
		}
	}
}
