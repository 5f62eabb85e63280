using System;

namespace lanvivan.Lib
{
	/// <summary>
	/// Rahmung der Telegramme: STX (0x02), Text, ETX (0x03).
	/// </summary>
	public class Framing
	{
		public enum errorCode
		{
			success,
			stx,
			etx,
			trail1,
			trail2,
			checksum,
			commonError
		}

		private const byte _STX = 0x02;
		private const byte _ETX = 0x03;

		private errorCode _errorCode = errorCode.success;
		private string _errorMsg = "";

		public errorCode ErrorCode
		{
			get { return _errorCode; }
		}

		public string ErrorMsg
		{
			get { return _errorMsg; }
		}

		/// <summary>
		/// Liefert den Text des ersten ganzen Telegramms und entfernt es aus dem Puffer. Bytes vor
		/// dem STX werden abgeschnitten (stx); ohne ETX bleibt der Puffer stehen (etx).
		/// </summary>
		public byte[] GetFrame(ref byte[] buffer)
		{
			_errorMsg = "";
			int start = Array.IndexOf(buffer, _STX);
			if (start != 0 && buffer.Length > 0)
			{
				// Ohne STX ist der ganze Puffer Müll
				if (start < 0) start = buffer.Length;
				buffer = Cut(buffer, start);
				_errorCode = errorCode.stx;
				_errorMsg = string.Format("{0} Bytes vor STX verworfen", start);
				return null;
			}
			int end = Array.IndexOf(buffer, _ETX);
			if (end < 0)
			{
				_errorCode = errorCode.etx;
				return null;
			}
			byte[] frame = new byte[end - 1];
			Array.Copy(buffer, 1, frame, 0, frame.Length);
			buffer = Cut(buffer, end + 1);
			_errorCode = errorCode.success;
			return frame;
		}

		public byte[] AddFraming(byte[] data)
		{
			byte[] frame = new byte[data.Length + 2];
			frame[0] = _STX;
			Array.Copy(data, 0, frame, 1, data.Length);
			frame[frame.Length - 1] = _ETX;
			return frame;
		}

		private static byte[] Cut(byte[] buffer, int count)
		{
			byte[] rest = new byte[buffer.Length - count];
			Array.Copy(buffer, count, rest, 0, rest.Length);
			return rest;
		}
	}
}
