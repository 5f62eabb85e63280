using System;
using System.Collections.Generic;

namespace lanvivan.Lib
{
	/// <summary>
	/// Threadsichere Warteschlange für Textnachrichten
	/// </summary>
	public class MessageQueue
	{
		private Queue<string> _queue = new Queue<string>();

		public void Enqueue(string message)
		{
			lock (_queue)
			{
				_queue.Enqueue(message);
			}
		}

		/// <summary>
		/// Liefert die älteste Nachricht, oder null wenn die Warteschlange leer ist.
		/// </summary>
		public string Dequeue()
		{
			lock (_queue)
			{
				if (_queue.Count == 0) return null;
				return _queue.Dequeue();
			}
		}
	}
}
