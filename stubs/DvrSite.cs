// Stand-in for a DVR site that the IndigoScreen control reaches over the network. A site is a text
// file named after its address, sites/ADDRESS.dvr beside the program (a backup file and a storage
// disk in disks/ have the same form), one directive a line, '#' starts a comment:
//   user NAME PASSWORD        a login it accepts (none listed: any login)
//   cameras N                 video inputs, 1..16
//   audio N                   audio inputs
//   record ID FROM TO MASK    a recorded section, times as yyyy-MM-ddTHH:mm:ss, hex channel mask
//   event TIME TYPE MASK      TYPE motion|sensor|videoloss|textin|panic, hex channel mask
//   upgrade CODE              remote setup offers an upgrade package with this code
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using IndigoScreenLib2;

namespace AxIndigoScreenLib2
{
	internal class DvrSite
	{
		internal const string TimeLayout = "yyyy-MM-ddTHH:mm:ss";

		internal class Record
		{
			public int ID;
			public DateTime From, To;
			public int Mask;
		}

		internal class Event : ComEventInfo
		{
			public iscEventType EventType;
			public int EventID;
			public DateTime EventTime;
			public int Mask;

			public iscEventType type { get { return EventType; } }
			public int ID { get { return EventID; } }
			public DateTime Time { get { return EventTime; } }
			public int ChannelMask { get { return Mask; } }
		}

		public readonly List<KeyValuePair<string, string>> Users = new List<KeyValuePair<string, string>>();
		public int Cameras = 1;
		public int Audio;
		public readonly List<Record> Records = new List<Record>();
		public readonly List<Event> Events = new List<Event>();
		public string UpgradeCode;

		static readonly string[] EventTypeNames = { "motion", "sensor", "videoloss", "textin", "panic" };

		/// <summary>The site file of an address, beside the program.</summary>
		public static string SitePath(string address)
		{
			return Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sites"), address + ".dvr");
		}

		/// <summary>Reads a site file; null when there is none.</summary>
		public static DvrSite Load(string path)
		{
			if (string.IsNullOrEmpty(path) || !File.Exists(path))
				return null;
			DvrSite site = new DvrSite();
			int number = 0;
			foreach (string raw in File.ReadAllLines(path))
			{
				number++;
				string line = raw;
				int comment = line.IndexOf('#');
				if (comment >= 0)
					line = line.Substring(0, comment);
				string[] words = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				if (words.Length == 0)
					continue;
				try
				{
					site.parse(words);
				}
				catch (Exception e)
				{
					if (!(e is FormatException || e is IndexOutOfRangeException || e is OverflowException))
						throw;
					throw new FormatException(string.Format("{0}({1}): {2}", path, number, raw.Trim()), e);
				}
			}
			return site;
		}

		void parse(string[] words)
		{
			switch (words[0])
			{
				case "user":
					Users.Add(new KeyValuePair<string, string>(words[1], words.Length > 2 ? words[2] : ""));
					break;
				case "cameras":
					Cameras = int.Parse(words[1], CultureInfo.InvariantCulture);
					if (Cameras < 1 || Cameras > 16)
						throw new FormatException("cameras must be 1..16");
					break;
				case "audio":
					Audio = int.Parse(words[1], CultureInfo.InvariantCulture);
					break;
				case "record":
					Record record = new Record();
					record.ID = int.Parse(words[1], CultureInfo.InvariantCulture);
					record.From = time(words[2]);
					record.To = time(words[3]);
					record.Mask = int.Parse(words[4], NumberStyles.HexNumber, CultureInfo.InvariantCulture);
					if (record.To < record.From)
						throw new FormatException("a record ends before it starts");
					Records.Add(record);
					break;
				case "event":
					Event ev = new Event();
					ev.EventTime = time(words[1]);
					int index = Array.IndexOf(EventTypeNames, words[2]);
					if (index < 0)
						throw new FormatException("unknown event type " + words[2]);
					ev.EventType = (iscEventType)(1 << index);
					ev.Mask = int.Parse(words[3], NumberStyles.HexNumber, CultureInfo.InvariantCulture);
					ev.EventID = Events.Count;
					Events.Add(ev);
					break;
				case "upgrade":
					UpgradeCode = words[1];
					break;
				default:
					throw new FormatException("unknown directive " + words[0]);
			}
		}

		static DateTime time(string text)
		{
			return DateTime.ParseExact(text, TimeLayout, CultureInfo.InvariantCulture);
		}

		/// <summary>iscDisconnectUserRequest when the login is accepted, else why it is refused.</summary>
		public iscDisconnect Login(string user, string password)
		{
			if (Users.Count == 0)
				return iscDisconnect.iscDisconnectUserRequest;
			foreach (KeyValuePair<string, string> known in Users)
			{
				if (known.Key == user)
					return known.Value == (password ?? "") ? iscDisconnect.iscDisconnectUserRequest : iscDisconnect.iscDisconnectInvalidPassword;
			}
			return iscDisconnect.iscDisconnectUnknownUser;
		}

		/// <summary>Writes what lies inside from..to and the masks as a site file; false when nothing does.</summary>
		public bool WriteBackup(string path, DateTime from, DateTime to, int videoMask, int audioMask)
		{
			List<string> lines = new List<string>();
			lines.Add("# backup " + from.ToString(TimeLayout, CultureInfo.InvariantCulture) + " - " + to.ToString(TimeLayout, CultureInfo.InvariantCulture));
			lines.Add("cameras " + Cameras);
			lines.Add("audio " + Math.Min(Audio, countBits(audioMask)));
			int found = 0;
			foreach (Record record in Records)
			{
				int mask = record.Mask & videoMask;
				if (mask == 0 || record.To < from || record.From > to)
					continue;
				found++;
				lines.Add(string.Format(CultureInfo.InvariantCulture, "record {0} {1} {2} {3:x}", record.ID,
					(record.From < from ? from : record.From).ToString(TimeLayout, CultureInfo.InvariantCulture),
					(record.To > to ? to : record.To).ToString(TimeLayout, CultureInfo.InvariantCulture), mask));
			}
			foreach (Event ev in Events)
			{
				int mask = ev.Mask & videoMask;
				if (mask != 0 && ev.EventTime >= from && ev.EventTime <= to)
					lines.Add(string.Format(CultureInfo.InvariantCulture, "event {0} {1} {2:x}", ev.EventTime.ToString(TimeLayout, CultureInfo.InvariantCulture),
						EventTypeNames[countBits((int)ev.EventType - 1)], mask));
			}
			if (found == 0)
				return false;
			File.WriteAllLines(path, lines.ToArray());
			return true;
		}

		static int countBits(int value)
		{
			int count = 0;
			for (; value != 0; value &= value - 1)
				count++;
			return count;
		}
	}
}
