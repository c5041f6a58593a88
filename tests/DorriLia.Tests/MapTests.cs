/*
 * Drives the program's HTTP listener over raw TCP sockets. The first case checks that a GET
 * carrying lat, lng and radius fills the geofence row whose map button was pressed. The second
 * checks that a POST whose body arrives after its headers is still answered. The third checks that
 * pages under html/ are served while a path climbing out of it gets a 404. Every request goes to
 * the port in Program.g_intHttpPort, and form state is read through App's helpers on the UI
 * thread.
 */
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace DorriLia.Tests
{
    public class MapTests
    {
        /// <summary>
        /// One GET on a new connection to the program's listener, as the page makes it: the
        /// listener picks the forms to call back when it accepts a connection.
        /// </summary>
        private static string Get(string path)
        {
            using (TcpClient client = new TcpClient("127.0.0.1", Program.g_intHttpPort))
            {
                NetworkStream stream = client.GetStream();
                // The read timeout is what ends the loop below: the listener never closes its
                // side, so Read blocks until this 2 s timeout raises IOException.
                stream.ReadTimeout = 2000;
                // The path is sent byte for byte, so query strings and "/../" reach the listener
                // exactly as written, with nothing normalised on this side.
                byte[] request = Encoding.ASCII.GetBytes("GET " + path + " HTTP/1.1\r\nHost: 127.0.0.1\r\n\r\n");
                stream.Write(request, 0, request.Length);
                StringBuilder answer = new StringBuilder();
                byte[] buffer = new byte[65536];
                try
                {
                    int n;
                    // Each chunk is appended until the timeout fires; Read returning 0 would also
                    // end the loop.
                    while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                        answer.Append(Encoding.ASCII.GetString(buffer, 0, n));
                }
                catch (IOException)
                {
                    // The listener keeps the connection open after its answer.
                }
                // Whatever arrived before the timeout is returned, so an empty string means the
                // listener sent nothing within 2 s.
                return answer.ToString();
            }
        }

        [Fact]
        public void CircleDrawnOnThePageFillsTheGeofenceRowItsMapButtonOpened()
        {
            Device.Plug("--model 1");
            // A non-empty IMEI shows the form's first read from the device has finished; the wait
            // allows 60 s.
            App.WaitFor(() => Program.g_frmCommon != null && Program.g_frmCommon.Visible
                && App.Field<Control>(Program.g_frmCommon, "txtIMEI").Text.Length > 0, 60, "FrmCommon");
            // The settings read on connect rebuilds the geofence rows.
            Link.Idle();
            FrmCommon form = Program.g_frmCommon;
            // The recursive Find returns every panGeoContainer under the tab, and index 1 picks
            // the second one, so the row asserted below is that one and not the first.
            Panel row = App.On(() => (Panel)App.Field<Control>(form, "tabPnlGeoFence").Controls.Find("panGeoContainer", true)[1]);
            // The row's first Button is taken as its map button and passed as the sender, so the
            // handler knows which row to fill.
            Button map = App.On(() => row.Controls.OfType<Button>().First());
            App.Call(form, "ButtonGeoMap_click", map, System.EventArgs.Empty);
            Assert.True(App.On(() => Program.g_frmGeoFence.Visible));

            // The values travel in the query string; a 200 alone is not enough, so the row itself
            // is checked after this.
            Assert.StartsWith("HTTP/1.1 200", Get("/?lat=22.549871&lng=114.064250&radius=399"));
            // The row is polled for up to 10 s, because the answer can come back before the form
            // shows the new latitude.
            App.WaitFor(() => row.Controls.Find("txtLatitude", true)[0].Text == "22.549871", 10, "the row's latitude");
            Assert.Equal("114.064250", App.On(() => row.Controls.Find("txtLongitude", true)[0].Text));
            // NumericUpDown.Value is a decimal, so the radius is compared as 399m.
            Assert.Equal(399m, App.On(() => ((NumericUpDown)row.Controls.Find("numRadius", true)[0]).Value));
        }

        [Fact]
        public void AFencePostedWithItsBodyAfterTheHeadersIsAnswered()
        {
            App.Start();
            using (TcpClient client = new TcpClient("127.0.0.1", Program.g_intHttpPort))
            {
                NetworkStream stream = client.GetStream();
                stream.ReadTimeout = 2000;
                byte[] body = Encoding.ASCII.GetBytes("lat=22.549871&lng=114.064250&radius=399");
                // Content-Length is the body's byte count:
                // "lat=22.549871&lng=114.064250&radius=399" is 39 bytes.
                byte[] head = Encoding.ASCII.GetBytes("POST / HTTP/1.1\r\nHost: 127.0.0.1\r\nContent-Type: application/x-www-form-urlencoded\r\nContent-Length: " + body.Length + "\r\n\r\n");
                stream.Write(head, 0, head.Length);
                // The 500 ms pause makes the headers and body arrive in separate reads, so the
                // listener has to wait for the body until Content-Length bytes are in.
                System.Threading.Thread.Sleep(500);
                stream.Write(body, 0, body.Length);
                byte[] answer = new byte[1024];
                // A single Read of at most 1024 bytes is enough to see the status line.
                Assert.StartsWith("HTTP/1.1 200", Encoding.ASCII.GetString(answer, 0, stream.Read(answer, 0, answer.Length)));
            }
        }

        [Fact]
        public void TheListenerServesItsPagesAndNothingOutsideThem()
        {
            App.Start();
            // The page is recognised by a script name it contains, not by its status line alone.
            Assert.Contains("invokeShowTrackHistoryMarker", Get("/Login.htm"));
            // Option.xml lies beside html/, one level up.
            Assert.StartsWith("HTTP/1.1 404", Get("/../Option.xml"));
        }
    }
}
