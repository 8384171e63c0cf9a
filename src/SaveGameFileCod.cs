/*
 * On start, builds paths in the persistent data folder for five save slots, each a plain JSON file
 * paired with a Cipher file. For every slot whose plain file exists but whose Cipher file does
 * not, it writes the file's UTF-8 bytes as one hex string. Each slot is therefore converted once,
 * and an existing Cipher file is left untouched. The five blocks run in the same order and share
 * fileText as scratch.
 */
using System;
using System.IO;
using System.Text;
using UnityEngine;
public class SaveGameFileCod : MonoBehaviour
{
	private void Start()
	{
		this.autoSavePath = Path.Combine(Application.persistentDataPath, "AutoSave.json");
		this.cipherAutoSavePath = Path.Combine(Application.persistentDataPath, "CipherAutoSave.json");
		this.savePath = Path.Combine(Application.persistentDataPath, "Save.json");
		this.cipherSavePath = Path.Combine(Application.persistentDataPath, "CipherSave.json");
		this.save1Path = Path.Combine(Application.persistentDataPath, "Save1.json");
		this.cipherSave1Path = Path.Combine(Application.persistentDataPath, "CipherSave1.json");
		this.save2Path = Path.Combine(Application.persistentDataPath, "Save2.json");
		this.cipherSave2Path = Path.Combine(Application.persistentDataPath, "CipherSave2.json");
		this.save3Path = Path.Combine(Application.persistentDataPath, "Save3.json");
		this.cipherSave3Path = Path.Combine(Application.persistentDataPath, "CipherSave3.json");
		// Skipped when the Cipher file already exists, so later changes to AutoSave.json are not
		// carried over to it. Also skipped when there is no plain file, so a missing slot writes
		// nothing.
		if (!File.Exists(this.cipherAutoSavePath) && File.Exists(this.autoSavePath))
		{
			this.fileText = File.ReadAllText(this.autoSavePath);
			byte[] bytes = Encoding.UTF8.GetBytes(this.fileText);
			// BitConverter gives dash-separated uppercase pairs: text "{}" becomes bytes 7B 7D,
			// then "7B-7D", which is written as "7B7D", two characters per byte.
			string hex = BitConverter.ToString(bytes);
			File.WriteAllText(this.cipherAutoSavePath, hex.Replace("-", string.Empty));
			Debug.Log("СipherAutoSave");
		}
		if (!File.Exists(this.cipherSavePath) && File.Exists(this.savePath))
		{
			this.fileText = File.ReadAllText(this.savePath);
			byte[] bytes = Encoding.UTF8.GetBytes(this.fileText);
			string hex = BitConverter.ToString(bytes);
			File.WriteAllText(this.cipherSavePath, hex.Replace("-", string.Empty));
			Debug.Log("СipherSave");
		}
		if (!File.Exists(this.cipherSave1Path) && File.Exists(this.save1Path))
		{
			this.fileText = File.ReadAllText(this.save1Path);
			byte[] bytes = Encoding.UTF8.GetBytes(this.fileText);
			string hex = BitConverter.ToString(bytes);
			File.WriteAllText(this.cipherSave1Path, hex.Replace("-", string.Empty));
			Debug.Log("СipherSave1");
		}
		if (!File.Exists(this.cipherSave2Path) && File.Exists(this.save2Path))
		{
			this.fileText = File.ReadAllText(this.save2Path);
			byte[] bytes = Encoding.UTF8.GetBytes(this.fileText);
			string hex = BitConverter.ToString(bytes);
			File.WriteAllText(this.cipherSave2Path, hex.Replace("-", string.Empty));
			Debug.Log("СipherSave2");
		}
		if (!File.Exists(this.cipherSave3Path) && File.Exists(this.save3Path))
		{
			this.fileText = File.ReadAllText(this.save3Path);
			byte[] bytes = Encoding.UTF8.GetBytes(this.fileText);
			string hex = BitConverter.ToString(bytes);
			File.WriteAllText(this.cipherSave3Path, hex.Replace("-", string.Empty));
			Debug.Log("СipherSave3");
		}
	}
	private const string AutoSave = "AutoSave";
	private const string Save = "Save";
	private const string Save1 = "Save1";
	private const string Save2 = "Save2";
	private const string Save3 = "Save3";
	private string autoSavePath;
	private string cipherAutoSavePath;
	private string savePath;
	private string cipherSavePath;
	private string save1Path;
	private string cipherSave1Path;
	private string save2Path;
	private string cipherSave2Path;
	private string save3Path;
	private string cipherSave3Path;
	/// <summary>
	/// Holds the text of the last slot read; each block overwrites it before using it.
	/// </summary>
	private string fileText;
	private SaveOneMap saveOneMap = new SaveOneMap();
}
