/*
 * Keeps a list of files, each split into named fragments and tied to an archive name, along with a
 * package version, OKPO and number. Save writes this list as XML to a ".ppi" file. Load reads the
 * same layout back through LoadPackage, LoadFileInfo and LoadFragment, and each of these reading
 * loops stops at the first end element it meets. AddPartsFile attaches fragment lists by archive
 * name, and GetFragments flattens them into one list. MergeFile joins one file's fragments back
 * into its archive.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using PObjects;
using System.Windows.Forms;

namespace PObjects.CommonClass.Package
{
	public class PartFileInfo
	{
		private string fileName;	
		/// <summary>
		/// Fragment names in join order: MergeFile copies them into the archive in exactly this
		/// list order.
		/// </summary>
		public List<string> listPartsFile;

		public string FileName
		{
			get { return fileName; }
		}

		public string ArchiveName {get; set;}

		public PartFileInfo(string fileName)
		{
			this.fileName=fileName;
			listPartsFile = new List<string>();
		}

		/// <summary>
		/// Сшивает части из папки partsDir в архив ArchiveName в папке archiveDir, части удаляет
		/// </summary>
		public void MergeFile(string partsDir, string archiveDir)
		{
			// The archive is created, replacing any existing file, before any fragment is opened,
			// so a missing fragment throws after a partial write.
			using (FileStream archive = File.Create(Path.Combine(archiveDir, ArchiveName)))
				foreach (string part in listPartsFile)
					using (FileStream partStream = File.OpenRead(Path.Combine(partsDir, part)))
						partStream.CopyTo(archive);
			// Deletion runs only after the archive stream is closed and every fragment has been
			// copied, so a failed copy leaves all fragments in place.
			foreach (string part in listPartsFile)
				File.Delete(Path.Combine(partsDir, part));
		}
	}

	public class PackageInfo
	{
		private string version;
		private string numPack;
		private List<PartFileInfo> listFiles;
		public IEnumerable<PartFileInfo> ListFiles
		{
			get {return listFiles;}
		}
		private string OKPO;
				
		/// <summary>
		/// Leaves version, OKPO and numPack null until Load fills them.
		/// </summary>
		public PackageInfo()
		{
			this.listFiles = new List<PartFileInfo>();
		}

		public PackageInfo(string okpo, string numPack)
		{
			version = Common.verProduct;
			this.OKPO = okpo;
			this.numPack = numPack;
			this.listFiles = new List<PartFileInfo>();
		}


		public void addFileName(PartFileInfo partFileInfo)
		{
			listFiles.Add( partFileInfo);
		}

		/// <summary>
		/// Сохранить в файл информацию о пакете
		/// </summary>
		/// <param name="destinationPath"></param>
		internal void Save(string destinationPath)
		{
            // For example, OKPO "123" and numPack "7" give "123_7.ppi".
            string fileName = OKPO + "_" + numPack + ".ppi";
			XmlWriterSettings settings = new XmlWriterSettings();
			using(XmlWriter writer = XmlWriter.Create(destinationPath+"\\"+fileName, settings))
            {
				//writer открывается
				writer.WriteStartDocument();
				writer.WriteStartElement("Package");
				// The date uses the current culture's format, and Load does not read it back.
				writer.WriteAttributeString("Date", null, DateTime.Now.ToString());
				writer.WriteAttributeString("Version", null, version);
				writer.WriteAttributeString("number", numPack);
				// The attribute name is Cyrillic, and LoadPackage must read it under the same
				// name.
				writer.WriteAttributeString("ОКПО", null, OKPO);
				foreach (var partFileInfo in listFiles)
				{
					writer.WriteStartElement("File");
					writer.WriteAttributeString("name",partFileInfo.FileName);
					writer.WriteAttributeString("zip",partFileInfo.ArchiveName);

                    // A Fragment element has no content, so it is written self-closing, and a File
                    // with no fragments is also self-closing.
                    foreach (var part in partFileInfo.listPartsFile)
                    {
						writer.WriteStartElement("Fragment");
						writer.WriteAttributeString("name", part);
						writer.WriteEndElement();
                    }
					writer.WriteEndElement();
				}
				//writer закрывается
				writer.WriteEndElement();
				writer.WriteEndDocument();
			}
		}

		internal void AddPartsFile(string fileZip, List<string> listPartsFile)
		{
			foreach (var item in listFiles) 
            {
                // Every entry whose archive name matches gets this same list instance, replacing
                // its old list; if nothing matches, nothing changes.
                if (item.ArchiveName.Equals(fileZip))
                {
					item.listPartsFile = listPartsFile;
                }
			}
		}

		internal List<string> GetFragments()
		{
            List<string> fragments = new List<string>();
			foreach (var partsFile in listFiles)
			{
				// The result is ordered file by file, then by fragment order within each file.
				fragments.AddRange(partsFile.listPartsFile);
			}
			return fragments;
		}

		internal void Load(string file)
		{
			using (XmlReader reader = XmlReader.Create(file))
			{
				while (reader.Read())
				{
					if ((reader.NodeType == XmlNodeType.Element) &&
					(reader.Name == "Package"))
						LoadPackage(reader);
					else if (reader.NodeType == XmlNodeType.EndElement)
						break;
				}
			}
		}

		private void LoadPackage(XmlReader xmlReader)
		{
			// If Package has no attributes, version, OKPO and numPack keep their previous values.
			if (xmlReader.HasAttributes)
			{
				version = xmlReader.GetAttribute("Version");
				OKPO = xmlReader.GetAttribute("ОКПО");
				numPack = xmlReader.GetAttribute("number");
			}
			while (xmlReader.Read())
			{
				if ((xmlReader.NodeType == XmlNodeType.Element)&&
					(xmlReader.Name=="File"))
				{
					var xmlFile=LoadFileInfo(xmlReader);
					listFiles.Add(xmlFile);
				}
				else if (xmlReader.NodeType==XmlNodeType.EndElement)
					break;
			}
		}

		private PartFileInfo LoadFileInfo(XmlReader xmlReader)
		{
			if (xmlReader.HasAttributes)
			{
                string fileName = xmlReader.GetAttribute("name");
                string archiveName = xmlReader.GetAttribute("zip");
				
                PartFileInfo partFileInfo=new PartFileInfo(fileName);
				partFileInfo.ArchiveName = archiveName;
				// An empty File element has no end tag, so returning here stops the loop below
				// from consuming Package's end element.
				if (xmlReader.IsEmptyElement)
					return partFileInfo;

				while (xmlReader.Read())
				{
					// Fragments are self-closing, so the first end element met here is this File's
					// own.
					if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.Name == "Fragment"))
					{
						var part = LoadFragment(xmlReader);
						partFileInfo.listPartsFile.Add(part);
					}
					else if (xmlReader.NodeType == XmlNodeType.EndElement)
					{
						break;
					}
				}
                return partFileInfo;
			}
			else
			{
				// A File element without attributes aborts the whole Load.
				throw new Exception("Не правильный формат файла");
			}
		}

		private string LoadFragment(XmlReader xmlReader)
		{
			// If the attribute is missing, null is added to the fragment list as it is.
			string part = xmlReader.GetAttribute("name");
			return part;
		}
	}
}
