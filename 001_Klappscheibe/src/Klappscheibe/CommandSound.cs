/*
 * Loads one sound cue from the [SOUNDS] ini section by index and plays it once, when the elapsed
 * time reaches its start time for a matching series. The constructor parses the entry and preloads
 * the WAV file, and it reports every error in a message box instead of throwing. CheckStart is
 * polled with the current series name and elapsed time. _playing latches, so the cue fires at most
 * once until Reset clears it, while Stop halts the audio and keeps the latch set.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Media;
using lanvivan.Lib;

namespace Klappscheibe
{
	class CommandSound
	{
		/// <summary>
		/// Null when the file is missing or loading failed, so Stop and Reset check it first.
		/// </summary>
		private SoundPlayer _player;
		private bool _playing;

		private string _serieName = string.Empty;
		private string _soundfile = string.Empty;
		/// <summary>
		/// Compared with the elapsed time given to CheckStart; stays 0 if its field could not be
		/// read, so such a cue is due at once.
		/// </summary>
		private double _startTime;

        public double StartTime
        {
            get { return _startTime; }
        }

		public  CommandSound(int index)
		{
			try
			{
                try
                {
                    // Entry format is start;series;file, so "12.5;A;shot.wav" gives start 12.5,
                    // series A and file shot.wav; with fewer than three fields the indexing
                    // throws, the catch below handles it, and later fields stay empty.
                    string[] arr = Ini.Instance.GetString("[SOUNDS]", string.Format("SOUND{0}", index)).Split(';');
                    _startTime = Convert.ToDouble(arr[0]);
                    _serieName = arr[1];
                    _soundfile = arr[2];
                }
                catch (Exception ex)
                {
                    string msg = string.Format("Fehler beim Lesen der .ini:\n{0}", ex.Message);
                    MessageBox.Show(msg, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Reached even after a parse error; then the file name is empty and this branch
                // reports it and leaves _player null. A relative name lies in the startup folder.
                string path = Path.Combine(Application.StartupPath, _soundfile);
                if (!File.Exists(path))
                {
                    MessageBox.Show(string.Format("Sounddatei {0} nicht gefunden.", _soundfile), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // An empty name makes CheckStart skip Play for this cue.
                    _soundfile = string.Empty;
                }
                else
                {
                    try
                    {
		                _player = new SoundPlayer(path);
                        // Loads the file synchronously now, so Play at cue time does not wait on
                        // the disk.
                        _player.Load();
                    }
                    catch(Exception ex)
                    {
                        string msg = string.Format("Fehler beim Initialisieren des Windows-Media-Players:\n {0}", ex.Message);
                        MessageBox.Show(msg, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
			}
			catch(Exception ex)
			{
                string msg = string.Format("Fehler beim Initialisieren des CommandSound:\n {0}", ex.Message);
                MessageBox.Show(msg, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        public void CheckStart(string serieName, double timeElapsed)
        {
            // Using >= fires on the first poll at or after the start, even when polls skip past
            // the exact time.
            if (timeElapsed >= _startTime && !_playing)
			{
				//Serie "X" bedeutet: Sound hat keine bestimmte Serie mehr (best.Time reached)
				if ((_serieName == serieName) || (_serieName == "X"))
				{
					Console.WriteLine(string.Format("PLAY > {0}   time={1}", _soundfile, timeElapsed.ToString("#0.00")));
					try
					{
						if (!_soundfile.Equals(string.Empty))
						{
							_player.Play();	
						}
					}
					catch
					{
					}
					// Set even when nothing played or Play threw, so a failing cue is not retried
					// on every poll.
					_playing = true;
				}
			}
        }

		public void Stop()
		{
			try
			{
				if (_player != null)
					_player.Stop();
				// Setting true, not false, keeps CheckStart from restarting a stopped cue until
				// Reset.
				_playing = true;
			}
			catch(Exception ex)
			{
                string msg = string.Format("Fehler bei CommandSound.Stop:\n{0}", ex.Message);
                MessageBox.Show(msg, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		public void Reset()
		{
			try
			{
				if (_player != null)
					_player.Stop();
				// Re-arms the cue for the next run.
				_playing = false;
			}
			catch(Exception ex)
			{
                string msg = string.Format("Fehler bei CommandSound.Reset:\n{0}", ex.Message);
                MessageBox.Show(msg, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

	}
}
