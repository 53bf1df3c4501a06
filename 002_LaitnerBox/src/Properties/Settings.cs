using System.IO;
using System.Xml.Serialization;

namespace Laitner_Box.Properties
{
	/// <summary>
	/// the settings of the program, kept in Settings.xml
	/// </summary>
	public class Settings
	{
		public bool IsRemembererActive { get; set; }
		/// <summary>
		/// seconds between two words of the rememberer
		/// </summary>
		public int RemembererTimeout { get; set; } = 5;

		public static Settings Load(string path)
		{
			using(FileStream file=new FileStream(path,FileMode.Open))
				return (Settings)new XmlSerializer(typeof(Settings)).Deserialize(file);
		}

		public void Save(string path)
		{
			using(FileStream file=new FileStream(path,FileMode.Create))
				new XmlSerializer(typeof(Settings)).Serialize(file,this);
		}
	}
}
