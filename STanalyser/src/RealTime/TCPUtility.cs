/*
 * Gives the TCP classes two ICMP ping helpers that build a readable report, plus checks for a port
 * number and for dotted IPv4 text. TCPClient.ConnectClient calls the three-argument Ping before
 * connecting, and the five-argument Ping adds a caller-set timeout, a padded payload size and a
 * round-trip result. Both validators return a bool, and IsValidIpAddress also hands back the
 * parsed IPAddress through its out parameter.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;

namespace STanalyser.RealTime
{
    /// <summary>
    /// Class TCPUtility
    /// </summary>
    public class TCPUtility
    {
        /// <summary>
        /// Ping device IP address
        /// </summary>
        /// <param name="ipAddress">IP address</param> 
        /// <param name="reply">Ping response</param>
        public bool Ping(IPAddress ipAddress, out string reply)
        {
            bool success = false;

            byte[] buffer = null;
            // Fixed 500 ms wait for the echo reply. Exceptions from Send are not caught here, and
            // ConnectClient calls this method inside its try block.
            int timeout = 500;

            string txString = "TestToCheckIfLANConnectionIsOK!!";

            Ping pingSender = new Ping();
            PingOptions pingOption = new PingOptions();

            // DontFragment requires the 32-byte ASCII payload to travel in one packet.
            pingOption.DontFragment = true;

            reply = string.Empty;

            // transmit data
            buffer = Encoding.ASCII.GetBytes(txString);
            // receive reply
            PingReply pingReply = pingSender.Send(ipAddress, timeout, buffer, pingOption);
            // check receive reply
            if (pingReply != null)
            {
                // The report grows piece by piece. A successful reply reads like "Response from A:
                // byte=32 duration<3ms TTL=64> Success", while a failure carries only the address
                // part, if any, and the status name.
                if (pingReply.Address != null)
                {
                    reply += "Response from " + pingReply.Address.ToString() + ": ";
                }

                // reply valid
                if (pingReply.Status == IPStatus.Success)
                {
                    if (pingReply.Buffer != null)
                    {
                        reply += "byte=" + pingReply.Buffer.Length.ToString() + " ";
                    }

                    // duration/life time
                    reply += "duration<" + pingReply.RoundtripTime.ToString() + "ms TTL=" + (pingReply.Options != null ? pingReply.Options.Ttl.ToString() : string.Empty) + "> ";

                    // Only an IPStatus.Success reply returns true; any other status, or a null
                    // reply, returns false.
                    success = true;
                }

                // add status
                reply += pingReply.Status.ToString();
            }

            return success;
        }

        /// <summary>
        /// Ping device IP address
        /// </summary>
        /// <param name="ipAddress">IP address</param> 
        /// <param name="timeout">timeout (in milliseconds)</param> 
        /// <param name="messageSize">data size</param> 
        /// <param name="reply">Ping response</param>
        public bool Ping(IPAddress ipAddress, int timeout, int messageSize, out string reply, out long roundTripTime)
        {
            bool success = false;

            byte[] buffer = null;
            string txString = string.Empty;

            txString = "TestToCheckIfLANConnectionIsOK!!";
            // PadRight fills with 'X' up to messageSize, so a size of 64 appends 32 X characters.
            // Any size up to 32 leaves the text unchanged, so the payload never drops below 32
            // bytes, and a negative size makes PadRight throw.
            txString = txString.PadRight(messageSize, 'X');

            Ping pingSender = new Ping();
            PingOptions pingOption = new PingOptions();

            pingOption.DontFragment = true;

            // Without a successful reply, the round trip reads twice the timeout, for example 2000
            // for a 1000 ms timeout. A timed-out reply sets -1 instead, so callers can tell the
            // two failures apart.
            roundTripTime = timeout * 2;
            reply = string.Empty;

            // transmit data
            buffer = Encoding.ASCII.GetBytes(txString);
            // receive reply
            PingReply pingReply = pingSender.Send(ipAddress, timeout, buffer, pingOption);
            // check receive reply
            if (pingReply != null)
            {
                if (pingReply.Address != null)
                {
                    reply += "Response from " + pingReply.Address.ToString() + ": ";
                }

                // reply valid
                if (pingReply.Status == IPStatus.Success)
                {
                    if (pingReply.Buffer != null)
                    {
                        reply += "byte=" + pingReply.Buffer.Length.ToString() + " ";
                    }

                    // duration/life time
                    reply += "duration<" + pingReply.RoundtripTime.ToString() + "ms TTL=" + (pingReply.Options != null ? pingReply.Options.Ttl.ToString() : string.Empty) + "> ";

                    roundTripTime = pingReply.RoundtripTime;
                    success = true;
                }
                else if (pingReply.Status == IPStatus.TimedOut)
                {
                    roundTripTime = -1;
                }

                // add status
                reply += pingReply.Status.ToString();
            }

            return success;
        }

        /// <summary>
        /// Check the port number
        /// </summary>
        /// <param name="portNumber">port number value</param> 
        public bool IsValidPortNumber(int portNumber)
        {
            bool success = false;

            // Accepts only 1024 through 65535, so ports 0 to 1023 fail; for example, 80 is
            // rejected and 5000 is accepted.
            if ((portNumber > 1023) && (portNumber < 65536))
            {
                success = true;
            }

            return success;
        }

        /// <summary>
        /// Check the IP address format
        /// </summary>
        /// <param name="ipAddress">IP address value</param> 
        /// <param name="netAddress">net IP address format</param>
        public bool IsValidIpAddress(string ipAddress, out IPAddress netAddress)
        {
            bool success = false;

            string ipCheckedAddress = string.Empty;
            // The split runs before the try, so a null string throws to the caller. Only text with
            // exactly four dot-separated parts goes on, so host names and IPv6 text fail.
            string[] ipParts = ipAddress.Split(new char[] { '.' });

            netAddress = null;

            try
            {
                if (ipParts.Length == 4)
                {
                    foreach (string ipValue in ipParts)
                    {
                        // remove lead zero
                        if (Convert.ToInt32(ipValue) == 0)
                        {
                            // Convert.ToInt32 throws on an empty or non-numeric part, which is
                            // caught below as false. A part equal to zero, such as 000, becomes a
                            // single 0.
                            ipCheckedAddress += "0";
                        }
                        else
                        {
                            // Leading zeros are stripped, so 007 becomes 7; range checks such as
                            // rejecting 300 are left to IPAddress.TryParse.
                            ipCheckedAddress += ipValue.TrimStart(new char[] { '0' });
                        }

                        ipCheckedAddress += ".";
                    }

                    // remove last '.' character
                    ipCheckedAddress = ipCheckedAddress.TrimEnd(new char[] { '.' });

                    // check result
                    success = IPAddress.TryParse(ipCheckedAddress, out netAddress);
                }
            }
            catch
            {
                success = false;
            }

            return success;
        }
    }
}
