/*
 * Talks to a serial device in a request-reply pattern. The constructor opens a SerialPort and
 * starts a receive thread and a report thread. Send appends a CRC to the payload, writes the frame
 * and waits on a lock object for up to MAX_RESPONSE_TIME milliseconds. Meanwhile Receive reads
 * bytes, works out the frame length from the function code in byte 1, and passes each complete
 * frame to AddPacket. AddPacket rebuilds the frame as an XRMPacket, checks its CRC, and on success
 * stores it and pulses Send awake. Close or Dispose aborts both threads and closes the port.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Text;
using Microsoft.Samples.WindowsCe.Serial;
#pragma warning disable 618



namespace Microsoft.Samples.SerialTest
{
  // -----------------------------------------------------------------------
  public class Serial_modbus : IDisposable
  {
    public int s2_address;
    public int address;
    public byte function_code;

    public string tmp_string = "123456789";

    public const int MAX_BUFFER_SIZE = 266;
    /// <summary>
    /// Receive collects each incoming frame here, always starting at index 0, since its startIndex
    /// stays 0.
    /// </summary>
    public byte[] receiveBuffer = new byte[MAX_BUFFER_SIZE];
    public byte[] statusBuffer = new byte[MAX_BUFFER_SIZE];
    public byte[] transicaoBuffer = new byte[MAX_BUFFER_SIZE];

    const int READ_BUFFER_SIZE = 266;
    const int MAX_DATA_LENGTH = 266;
    const int LINE_LENGTH = 16;      
    /// <summary>
    /// 270 bytes hold the largest payload Send accepts, which is 255 bytes because dataLength is a
    /// byte, plus the two CRC bytes.
    /// </summary>
    const int MAX_PACKET_LENGTH = 270;
    byte[] packetRcvBuffer;
    byte[] packetXMitBuffer;

    /// <summary>
    /// Public status flags: crc_ok holds the CRC result of the last frame AddPacket checked, and
    /// send_ok records whether the last write in Send succeeded.
    /// </summary>
    public bool crc_ok = false;
    public bool send_ok = true;
    
    /// <summary>
    /// Milliseconds that Send waits for a reply before returning whatever responsePacket holds.
    /// </summary>
    public int MAX_RESPONSE_TIME = 250; 
    
    /// <summary>
    /// Receive sets this on each read timeout and never resets it; only the TimedOut setter clears
    /// it.
    /// </summary>
    private bool _timedOut;

    /// <summary>
    /// Both threads are created in the constructor as foreground threads, so they keep the process
    /// alive until CloseThreads aborts them.
    /// </summary>
    private Thread receiveThread;
    private Thread eventThread;

    /// <summary>
    /// Changed only while responseSignal is held: Send clears it before writing, and
    /// AddResponsePacket fills it when a frame passes the CRC check.
    /// </summary>
    public XRMPacket responsePacket;
    private Queue<XRMPacket> reportQueue;

    /// <summary>
    /// Plain lock objects used with Monitor.Wait and Pulse. responseSignal pairs Send with
    /// AddResponsePacket, and reportSignal pairs ReportEventHandler with AddReportPacket.
    /// </summary>
    private object responseSignal;
    private object reportSignal;
    
    /// <summary>
    /// The same seed is passed to CRCGenerator on the sending side and the checking side.
    /// </summary>
    private ushort CRC_SEED = 0xFFFF;

    private SerialPort com;

    private bool disposed = false;
                    
    public enum CursorStyle
    {
      NoCursor                    =   0,
      BlinkingBlockCursor         =   1,   
      UnderscoreCursor            =   2,   
      BlinkingBlockUnderscoreCursor = 3, 
    }    
                                   
    // -----------------------------------------------------------------------
    public Serial_modbus(string portname_string, int read_timeout, int baud_rate, int stop_bit, int paridade)
    {
      com = new SerialPort();
      com.PortName = portname_string;

      // Settings arrive as small codes. Baud codes 0 to 4 map to 4800, 9600, 14400, 19200 and
      // 28800, stop bits 0 and 1 to one and two, and parity 0, 1 and 2 to none, odd and even. Any
      // other code leaves SerialPort's default for that setting.
      switch (baud_rate)
      {
        case 0: com.BaudRate = 4800; break;
        case 1: com.BaudRate = 9600; break;
        case 2: com.BaudRate = 14400; break;
        case 3: com.BaudRate = 19200; break;
        case 4: com.BaudRate = 28800; break;
      }

      switch (stop_bit)
      {
        case 0: com.StopBits = StopBits.One; break;
        case 1: com.StopBits = StopBits.Two; break;
      }

      switch (paridade)
      {
        case 0: com.Parity = Parity.None; break;
        case 1: com.Parity = Parity.Odd; break;
        case 2: com.Parity = Parity.Even; break;
      }

      com.DataBits = 8;
      

      // read_timeout is in milliseconds. When the line stays idle that long, Read in Receive
      // throws TimeoutException.
      com.ReadTimeout = read_timeout;
      com.WriteTimeout = 3000;
      try
      {
        com.Open();
      }
      catch (UnauthorizedAccessException)
      {
        // On either of these errors the constructor returns before the buffers, queue, lock
        // objects and threads exist, and IsOpen then reports false. Any other exception from Open
        // reaches the caller.
        return;
      }
      catch (System.IndexOutOfRangeException)
      {
        return;
      }

      packetRcvBuffer = new byte[MAX_PACKET_LENGTH];
      packetXMitBuffer = new byte[MAX_PACKET_LENGTH];
      reportQueue = new Queue<XRMPacket>();
      responseSignal = new object();
      reportSignal = new object();

      // Both threads start only after the buffers, queue and lock objects they use have been
      // assigned.
      eventThread = new Thread(ReportEventHandler);
      eventThread.Start();

      receiveThread = new Thread(Receive);
      receiveThread.Start();
    }

    // -----------------------------------------------------------------------
    public bool TimedOut
    {
      get { return _timedOut; }
      set { _timedOut = value; }
    }

    // -----------------------------------------------------------------------
    public byte[] GetHardwareFirmwareVersion()
    {
      // Returns the reply's data bytes, or null when the write fails or no reply with a good CRC
      // arrives in time.
      byte type = 0x01;
      return SendReturnData(type, 0, null);
    }

    // -----------------------------------------------------------------------
    public bool WriteUserFlashArea(byte[] data)
    {
      byte type = 0x02;
      // The payload is forced to exactly LINE_LENGTH bytes, 16, by truncating or zero-padding it
      // before it is sent.
      data = CreateByteArrayOfLength(data, LINE_LENGTH);
      return SendReturnBool(type, LINE_LENGTH, data);
    }

    // -----------------------------------------------------------------------
    public byte[] ReadUserFlashArea()
    {
      byte type = 0x03;     
      return SendReturnData(type, 0, null);
    }

    // -----------------------------------------------------------------------
    public bool SaveState()
    {
      byte type = 0x04;
      return SendReturnBool(type, 0, null);
    }

    // -----------------------------------------------------------------------
    public bool Clear()
    {
      byte type = 0x06;
      return SendReturnBool(type, 0, null);
    }

    // -----------------------------------------------------------------------
    private string CreateStringOfLength(string s, int length)
    {
      // Truncates or pads with spaces to exactly length characters. For example, "abc" with length
      // 5 gives "abc  ", and "abcdef" with length 4 gives "abcd".
      if (length < s.Length)
        s = s.Substring(0, length);
      else if (length > s.Length)
      {
        //pad remaining with spaces...
        s += new string(' ', length - s.Length);
      }

      return s;
    }
    
    // -----------------------------------------------------------------------
    private byte[] CreateByteArrayOfLength(byte[] bArray, int length)
    {
      // An array that already has the right length comes back as the same instance, not a copy.
      // Otherwise a new zero-filled array receives the first min(old, length) bytes, so 10 bytes
      // padded to 16 end with six zeros.
      if (length != bArray.Length)
      {
        int copyCount = bArray.Length > length ? length : bArray.Length;
        byte[] tmpArray = new byte[length];
        Array.Copy(bArray, tmpArray, copyCount);
        bArray = tmpArray;
      }

      return bArray;
    }

    // -----------------------------------------------------------------------
    public XRMPacket Send(byte type, byte dataLength, byte[] data)
    {

      // A null payload is accepted only with dataLength 0. dataLength may be smaller than the
      // array, in which case only its first dataLength bytes are sent.
      if ((data == null && dataLength != 0) || (data != null && dataLength > data.Length))
        throw new ArgumentException("bad data sent to Send");

      //copy the data into the xmit buffer...
      if (dataLength != 0)
              Array.Copy(data, 0, packetXMitBuffer, 0, dataLength);
      
      // The CRC covers only the payload and is appended high byte first, so the frame written is
      // dataLength plus 2 bytes.
      ushort crc = CRCGenerator.GenerateCRC(packetXMitBuffer, 0, dataLength, CRC_SEED);

      packetXMitBuffer[dataLength]   = (byte)(crc >> 8);
      packetXMitBuffer[dataLength+1] = (byte)crc;
      
      // Clearing responsePacket and writing both happen inside the lock. A fast reply therefore
      // blocks in AddResponsePacket until Monitor.Wait releases the lock, and its Pulse cannot
      // arrive before the wait begins.
      lock (responseSignal)
      {
        responsePacket = null;
        
        try
        {
          com.Write(packetXMitBuffer, 0, dataLength+2);
          send_ok = true;
        }
        catch (System.IO.IOException)
        {
          send_ok = false;
          return null;
        }
        catch (System.InvalidOperationException)
        {
          // A closed port: the caller gets no reply and send_ok false, as for the other errors.
          send_ok = false;
          return null;
        }
        catch (System.UnauthorizedAccessException)
        {
          send_ok = false;
          return null;
        }
        catch (System.IndexOutOfRangeException)
        {
          send_ok = false;
          return null;
        }

        // Waits up to MAX_RESPONSE_TIME for AddPacket to hand over a reply with a good CRC.
        Monitor.Wait(responseSignal, MAX_RESPONSE_TIME);
        // The wait ends on a pulse or at timeout. After a timeout with no reply, this is the null
        // set above.
        return responsePacket;
      }
    }

    // -----------------------------------------------------------------------
    public byte[] SendReturnData(byte type, byte dataLength, byte[] data)
    {
      // A failed write and a timeout both give null here; only send_ok tells them apart.
      XRMPacket xrmp = Send(type, dataLength, data);
      if (xrmp != null)
      {
        return xrmp.Data;
      }
      else
      {
        return null;
      }
    }

    // -----------------------------------------------------------------------
    public bool SendReturnBool(byte type, byte dataLength, byte[] data)
    {
      XRMPacket xrmp = Send(type, dataLength, data);
      if (xrmp != null)
      {
        // True only when the low four bits of the reply type equal the request type and PacketType
        // is NORMAL_RESPONSE; for example, type 0x01 with a reply of type 0x01 passes. PacketType
        // is read from responsePacket and throws InvalidOperationException for types other than
        // 0x01, 0x80 and 0xC0. Because of &&, it is evaluated only after the type check passes.
        return (type == (xrmp.Type & 0x0F) &&responsePacket.PacketType == XRMPacket.LCDPacketType.NORMAL_RESPONSE);
      }
      else
      {
        return false;
      }
    }

    // -----------------------------------------------------------------------
    private void Receive()
    {
      try
      {
        // Frame state: bytesRead counts bytes of the current frame, bytesToRead is the next write
        // offset, packetLength is the expected frame size, and headerFlag records that the header
        // has been parsed.
        int bytesRead    = 0;
        int bytesToRead  = 0;
        int startIndex   = 0;
        int packetLength = -1;
        bool headerFlag  = false;
        int count;

        int buffer_count = receiveBuffer.Length;
        while(true)
        {
          // A read happens while fewer than 4 bytes are held or after the header is parsed.
          // Otherwise the loop goes straight to parsing.
          if (headerFlag || (bytesRead <= 3))
          {
            try
            {
                count = com.Read(receiveBuffer, bytesToRead, buffer_count);
                bytesRead += count;
                bytesToRead = startIndex + bytesRead;
            }
            catch (TimeoutException)
            {
              // A timeout leaves every counter unchanged, so a partial frame stays in the buffer
              // and the next read continues it.
              _timedOut = true;
            }
          }

          if (bytesRead > 3)
          {
            if (!headerFlag)
            {
              // Frame length comes from the function code in byte 1: 0x01 gives 6, 0x03 gives its
              // byte count plus 5, 0x83 gives 5, and 0x10, 0x06 and 0x05 give 8. A 0x03 reply with
              // count 4 is therefore 9 bytes. Any other code leaves packetLength at its previous
              // value, which starts at -1.
              if (receiveBuffer[1] == 0x01) packetLength = 6;
              if (receiveBuffer[1] == 0x03) packetLength = receiveBuffer[2 + startIndex] + 5;
              if (receiveBuffer[1] == 0x83) packetLength = 5;
              if (receiveBuffer[1] == 0x10 || receiveBuffer[1] == 0x06 || receiveBuffer[1] == 0x05) packetLength = 8;
              headerFlag              = true;
            }

            // A complete frame goes to AddPacket and the counters reset, so the next read writes
            // from index 0 again.
            if (bytesRead == packetLength)
            {
              AddPacket(receiveBuffer, startIndex);
              headerFlag            = false;
              bytesRead             = 0;
              bytesToRead           = startIndex;
            }

            // A read that overshoots packetLength is handled the same way, so the extra bytes of
            // that read are overwritten and lost.
            if (bytesRead > packetLength)
            {
              AddPacket(receiveBuffer, startIndex);
              headerFlag            = false;
              bytesRead             = 0;
              bytesToRead           = startIndex;
            }
          }

          bytesToRead %= receiveBuffer.Length;
          // With startIndex fixed at 0, the second branch always applies and buffer_count is the
          // room left. After 4 bytes, for example, the next read asks for up to 262 bytes at
          // offset 4.
          buffer_count = (bytesToRead < startIndex) ? startIndex - bytesToRead : receiveBuffer.Length - bytesToRead;
        }
      }
      catch (System.IO.IOException)
      {
        // An I/O error aborts this thread itself. ObjectDisposedException and
        // InvalidOperationException instead end the loop quietly and clear receiveThread.
        Thread.CurrentThread.Abort();
      }
      catch (ObjectDisposedException)
      {
        if (receiveThread != null)
        {
          receiveThread = null;
        }
      }
      catch (System.InvalidOperationException)
      {
        // A read on a port closed under this thread ends the thread, not the program.
        receiveThread = null;
      }
    }

    // -----------------------------------------------------------------------
    private void ReportEventHandler()
    {
      try
      {
        // Waits for packets on reportQueue and drops each one. The loop ends only through an
        // exception, such as the abort from CloseThreads.
        XRMPacket xrmPacket = null;

        while(true)
        {
          while((xrmPacket == null))
          {
            lock (reportSignal)
            {
              // The count is checked again after every wake, so a pulse that finds the queue empty
              // just leads to another wait. Wait has no timeout here.
              if (reportQueue.Count != 0)
                xrmPacket = reportQueue.Dequeue();
              else
                Monitor.Wait(reportSignal);
            }
          }
          xrmPacket = null;
        }
      }
      catch (System.IO.IOException)
      {
        Thread.CurrentThread.Abort();
      }
      catch (ObjectDisposedException)
      {
        if (eventThread != null)
        {
          eventThread = null;
        }
      }
    }

    // -----------------------------------------------------------------------
    private XRMPacket CreatePacket(byte[] buffer, int startIndex)
    {
      if (startIndex < 0) startIndex = 1;
      byte type = buffer[startIndex + 1];
      byte dLength = 0;
      // dLength counts the bytes before the CRC, starting at the address byte at startIndex: 6 for
      // codes 16, 6, 165 and 5, count plus 3 for code 3, 3 for code 131, 4 for code 1, and 0
      // otherwise. Each value equals Receive's frame length minus 2, so a 0x03 reply with count 4
      // has data in bytes 0 to 6 and the CRC in bytes 7 and 8. The sum for code 3 is cast to byte,
      // so counts above 252 wrap.
      if ((type == 16) || (type == 6) || (type == 165) || (type == 5))
        dLength = 6;
      if (type == 3)
        dLength = (byte)(buffer[startIndex + 2] + 3);
       if (type == 131)
        dLength = 3;
       if (type == 1) 
        dLength = 4;

      byte[] data = new byte[dLength];
      ushort crc = 0;
      for (int i = 0; i < dLength; i++)
      {
        data[i] = buffer[(startIndex + i) % buffer.Length];
      }
      // The CRC is read high byte first, the order Send uses when appending it. With dLength 0 it
      // stays 0.
      if (dLength > 0)
        crc = (ushort)((buffer[startIndex + dLength    ] << 8) +
                       (buffer[startIndex + dLength + 1]));

      return new XRMPacket(type, dLength, data, crc);
    }

    // -----------------------------------------------------------------------
    private bool AddPacket(byte[] buffer, int startIndex)
    {
      // The CRC is recomputed over the same dLength bytes that CreatePacket copied, using the seed
      // Send uses.
      XRMPacket xrmPacket = CreatePacket(buffer, startIndex);
      ushort crc = CRCGenerator.GenerateCRC(buffer, startIndex, xrmPacket.DataLength, CRC_SEED);
      // crc_ok records the outcome, and a good packet goes to AddResponsePacket for Send.
      if (crc != xrmPacket.CRC)
      {
        // A bad frame is only logged. No response is handed over, so a waiting Send times out.
        Console.WriteLine("CRC ERROR!!!: Calculated CRC={0} Actual CRC={1}", Convert.ToString(crc,16),  xrmPacket.CRC);
        crc_ok = false;
        return false;
      }
      else
      {
        crc_ok = true;
        AddResponsePacket(xrmPacket);
        return true;
      }
    }
    
    // -----------------------------------------------------------------------
    private void AddResponsePacket(XRMPacket packet)
    {
      lock (responseSignal)
      {
        // If no Send is waiting, Pulse has no effect and the packet stays in responsePacket until
        // the next Send clears it.
        responsePacket       = packet;
        Monitor.Pulse(responseSignal);
      }
    }

    // -----------------------------------------------------------------------
    private void AddReportPacket(XRMPacket packet)
    {
      lock (reportSignal)
      {
          // Enqueue and Pulse happen under the same lock, so ReportEventHandler finds the new item
          // when it wakes.
          reportQueue.Enqueue(packet);
          Monitor.Pulse(reportSignal);
      }
    }

    // -----------------------------------------------------------------------
    public bool IsOpen
    {
      get
      {
        // Otherwise reports the port's own state, which is false after a failed Open in the
        // constructor or after Close.
        if (com == null)
        {
          return false;
        }
        else 
        {
          return com.IsOpen;
        }
      }
    }

    // -----------------------------------------------------------------------
    private void CloseThreads()
    {
      // Abort raises ThreadAbortException in each thread. Neither loop catches it, so both end.
      if (receiveThread != null)
      {
        receiveThread.Abort();
      }

      if (eventThread != null)
      {
        eventThread.Abort();
      }
    }

    // -----------------------------------------------------------------------
    public void Dispose()
    {
      Dispose(true);
    }

    // -----------------------------------------------------------------------
    public void Close()
    {
      // Close and Dispose do the same thing: they stop the receive and event threads, then close
      // the port.
      Dispose(true);
    }

    // -----------------------------------------------------------------------
    private void Dispose(bool disposing)
    {
      // Acts only while the port is open. If Open failed or the port is already closed, nothing
      // happens and disposed stays false.
      if(!this.disposed)
    {
        if(disposing)
        {
          if (com != null)
          {
            if (com.IsOpen)
            {
              try
              {
                CloseThreads();
                com.Close();
                disposed = true;        
              }
              catch (UnauthorizedAccessException)
              {
                  // If closing throws, disposed stays false and a later Close or Dispose tries
                  // again, although the threads have already been aborted.
                  disposed = false;   
              }
            }
          }
        }
    }
  }
  }

  // -----------------------------------------------------------------------
  public class XRMPacket
  {
    /// <summary>
    /// Holds one received frame: type is the function code from byte 1, data holds the bytes before
    /// the CRC starting at the address byte, and crc holds the two CRC bytes read from the wire.
    /// </summary>
    private byte type;
    private byte dataLength;
    private byte[] data;
    public ushort crc;

    /// <summary>
    /// These byte codes back PacketType. The unqualified names in its case labels resolve to these
    /// constants, not to the enum members.
    /// </summary>
    private const byte NORMAL_RESPONSE = 0x01;
    private const byte NORMAL_REPORT = 0x80;
    private const byte ERROR_RESPONSE = 0xC0;

    // -----------------------------------------------------------------------
    public XRMPacket(byte type, byte dataLength, byte[] data, ushort crc)
    {
      this.type       = type;
      this.dataLength = dataLength;
      this.data       = data;
      this.crc        = crc;
    }

    // -----------------------------------------------------------------------
    public override string ToString()
    {
      StringBuilder sb = new StringBuilder();

      // Values are written in lowercase hex without padding, so a type of 0x03 shows as "3".
      sb.Append("Type: " + Convert.ToString(type, 16) + "\n");
      sb.Append("DataLength: " + Convert.ToString(dataLength, 16) + "\n");
      sb.Append("Data: ");
      int i;
      for (i = 0; i < dataLength; i++)
      {
        sb.Append(Convert.ToString(data[i], 16) + ", ");
      }
      sb.Append("\n");
      sb.Append("CRC: " + Convert.ToString(crc, 16) + "\n");

      return sb.ToString();
    }

    // -----------------------------------------------------------------------
    public byte Type
    {
      get
      {
        return type;
      }
    }

    public enum LCDPacketType
    {
      NORMAL_RESPONSE,
      NORMAL_REPORT,
      ERROR_RESPONSE
    }

    // -----------------------------------------------------------------------
    public LCDPacketType PacketType
    {
      get
      {
        switch (type)
        {
          // Only these three codes map to an LCDPacketType. Any other type byte, such as 0x03,
          // throws.
          case NORMAL_RESPONSE: return LCDPacketType.NORMAL_RESPONSE;
          case NORMAL_REPORT:   return LCDPacketType.NORMAL_REPORT;
          case ERROR_RESPONSE:  return LCDPacketType.ERROR_RESPONSE;
          default: 
            string err = "Unexpected Packet Type: " + Convert.ToString(type, 16);
            throw new System.InvalidOperationException(err);
        }
      }
    }

    // -----------------------------------------------------------------------
    public byte DataLength
    {
      get
      {
        return dataLength;
      }
    }

    // -----------------------------------------------------------------------
    public byte[] Data
    {
      get
      {
        // Returns the internal array itself, so a caller's changes to it show up in the packet.
        return data;
      }
    }

    // -----------------------------------------------------------------------
    public ushort CRC
    {
      get
      {
        return crc;
      }
    }
  }
}
