/*
 * Feeds hand-built device frames into a MotorConnection's receive queue and runs its tick on the
 * test thread, so each test can check the parser's result as soon as Receive returns. Frame builds
 * the bytes and HandshakePayload fills the handshake fields. Each test sends a handshake with
 * attribute 0x79 first, because a drive must be confirmed before its parameter table or telemetry
 * names exist.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Xunit;

namespace SoldaDex.Tests
{
    public class HandshakeTests
    {
        // A device -> GUI frame as qbxProcess reads it: 1-byte attribute, one option byte, 4 address bytes.
        internal static byte[] Frame(uint attribute, byte[] payload)
        {
            List<byte> body = new List<byte>();
            if (attribute < 0x80)
            {
                body.Add((byte)attribute);
            }
            else
            {
                body.Add((byte)((attribute & 0x7F) | 0x80));
                body.Add((byte)(attribute >> 7));
            }
            body.Add(0x02);
            body.AddRange(new byte[4]);
            body.AddRange(payload);
            List<byte> frame = new List<byte> { 0x51, 0x58, (byte)body.Count };
            frame.AddRange(body);
            frame.Add((byte)(0xFF - body.Sum(b => b)));
            return frame.ToArray();
        }

        internal static MotorConnection NewMotor()
        {
            // OnUiThread runs the constructor on the session's UI thread and returns its result.
            return EscSession.OnUiThread(() => new MotorConnection(0));
        }

        internal static void Receive(MotorConnection motor, byte[] bytes)
        {
            // All bytes are queued before btleTick is called with null sender and arguments, so
            // that one call parses the whole input synchronously.
            lock (motor.FSS.BleRxQ)
            {
                foreach (byte b in bytes)
                {
                    motor.FSS.BleRxQ.Enqueue(b);
                }
            }
            motor.btleTick(null, null);
            motor.motor_timeout.Enabled = false; // a valid frame starts the drive timeout, which would disconnect a later test's window
        }

        internal static byte[] HandshakePayload(ushort hw_id, ushort comms_revision)
        {
            // Fields are big-endian: revision 51 puts 0 in byte 3 and 51 in byte 4, and the
            // hardware id fills bytes 5 and 6. The last three bytes, 1, 2, 3, come back as
            // firmware "1.2.3".
            byte[] payload = new byte[26];
            payload[3] = (byte)(comms_revision >> 8);
            payload[4] = (byte)comms_revision;
            payload[5] = (byte)(hw_id >> 8);
            payload[6] = (byte)hw_id;
            payload[23] = 1;
            payload[24] = 2;
            payload[25] = 3;
            return payload;
        }

        [Fact]
        public void KnownCommsRevisionSelectsItsTable()
        {
            MotorConnection motor = NewMotor();
            Receive(motor, Frame(0x79, HandshakePayload(0x19, 51)));
            Assert.True(motor.motor_confirmed);
            Assert.Equal("1.2.3", motor.motor_drive_firmware);
            Assert.Contains("DC Voltage", motor.parameterArray.Keys);
            Assert.Contains(motor.parameterArray.Values, p => p.attrib == 1113);
        }

        // The first telemetry packet carries the fluxes and the second the phase offset, at the same payload offset.
        [Fact]
        public void TelemetryValuesComeFromTheirOwnPacket()
        {
            MotorConnection motor = NewMotor();
            Receive(motor, Frame(0x79, HandshakePayload(0x19, 1)));
            Assert.True(motor.motor_confirmed);
            byte[] packet_1 = new byte[33], packet_2 = new byte[35];
            // Reversing BitConverter's bytes writes each float big-endian on a little-endian host.
            // Both floats sit at offset 25, so only the attribute (1000 or 1001) decides which
            // name receives the value.
            System.BitConverter.GetBytes(6f).Reverse().ToArray().CopyTo(packet_1, 25);
            System.BitConverter.GetBytes(12f).Reverse().ToArray().CopyTo(packet_2, 25);
            Receive(motor, Frame(1000, packet_1));
            Receive(motor, Frame(1001, packet_2));
            Assert.Equal(6f, motor.parameterData["Flux B"]);
            Assert.Equal(12f, motor.parameterData["Phase Offset"]);
        }

        // qbxProcess skips bytes before "QX" and a false start, and takes a frame only when the checksum after its declared length
        // matches; two-byte attributes address the parameter packets.
        [Fact]
        public void FrameParserTakesOnlyWholeFramesWithTheirChecksum()
        {
            MainControl main = EscSession.ShowMainWindow();
            try
            {
                MotorConnection motor = NewMotor();
                // The junk bytes, including a repeated first header byte, come before the real
                // header, so the handshake must still be found behind them.
                Receive(motor, new byte[] { 0x00, 0x51, 0x51, 0x00 }.Concat(Frame(0x79, HandshakePayload(0x19, 51))).ToArray());
                Assert.True(motor.motor_confirmed);
                MotorConnection.ParameterStructure cutoff = motor.parameterArray["Overvoltage Cutoff"];
                // The payload ends exactly where the Overvoltage Cutoff field ends, at its offset
                // in the table that the handshake selected.
                byte[] payload = new byte[cutoff.os + cutoff.size];
                System.BitConverter.GetBytes(42f).Reverse().ToArray().CopyTo(payload, cutoff.os);
                byte[] frame = Frame(cutoff.attrib, payload);
                // One copy declares its length one byte short, so the parser expects the checksum
                // one byte early. The other copy corrupts the checksum itself. Each copy must
                // count one hash failure and leave the value unchanged.
                byte[] short_length = (byte[])frame.Clone();
                short_length[2]--;
                byte[] bad_checksum = (byte[])frame.Clone();
                bad_checksum[bad_checksum.Length - 1]++;
                Receive(motor, short_length.Concat(bad_checksum).ToArray());
                Assert.Equal(2u, main.hash_fail_count);
                Assert.NotEqual(42f, motor.parameterData["Overvoltage Cutoff"]);
                Receive(motor, frame);
                Assert.Equal(42f, motor.parameterData["Overvoltage Cutoff"]);
            }
            finally
            {
                main.Invoke((System.Action)main.Close);
            }
        }

        [Theory]
        [InlineData(0x19, 27)]
        [InlineData(0x42, 51)]
        public void UnknownDriveIsRefused(ushort hw_id, ushort comms_revision)
        {
            MotorConnection motor = NewMotor();
            EscSession.Messages.Clear();
            // Receive runs on a task because the refusal shows a message box that blocks until it
            // is answered.
            System.Threading.Tasks.Task receive = System.Threading.Tasks.Task.Run(() => Receive(motor, Frame(0x79, HandshakePayload(hw_id, comms_revision))));
            EscSession.Until(() => receive.IsCompleted); // answers the message box naming what the program doesn't know
            // Each message must name the part that was not recognised: revision 27 with a known
            // id, or id 0x42 with a known revision. No parameter table may be loaded.
            Assert.Contains(EscSession.Messages, text => text.Contains(hw_id == 0x42 ? "0x42" : "revision 27"));
            Assert.False(motor.motor_confirmed);
            Assert.True(motor.error_displayed);
            Assert.Empty(motor.parameterArray);
        }
    }
}
