using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.DebugView
{
	/// <summary>
	/// Snapshot of every engine object in memory, counted and summed per MemoryDataType; can be
	/// shown in the debug overlay and dumped per object to a csv file.
	/// </summary>
	class MemoryData
	{
		/// <summary>
		/// One object of the snapshot.
		/// </summary>
		private struct Entry
		{
			public string Name;
			public string TypeName;
			public MemoryDataType Type;
			public long Size;
		}

		private readonly List<Entry> _entries = new List<Entry>();

		public string SceneName { get; private set; }
		public int Total { get; private set; }
		public long TotalMem { get; private set; }
		public Dictionary<MemoryDataType, int> TypeCount { get; private set; }
		public Dictionary<MemoryDataType, long> TypeMemory { get; private set; }

		public MemoryData()
		{
			TypeCount = new Dictionary<MemoryDataType, int>();
			TypeMemory = new Dictionary<MemoryDataType, long>();
		}

		/// <summary>
		/// Folder the dumps and benchmark files are written to; created if missing.
		/// </summary>
		public static string GetDumpPath()
		{
			string path = Path.Combine(Application.persistentDataPath, "memory");
			if (!Directory.Exists(path))
				Directory.CreateDirectory(path);
			return path;
		}

		public void Clear()
		{
			_entries.Clear();
			TypeCount.Clear();
			TypeMemory.Clear();
			Total = 0;
			TotalMem = 0;
			SceneName = null;
		}

		/// <summary>
		/// Takes a new snapshot, replacing the previous one.
		/// </summary>
		public void RefreshData(string sceneName)
		{
			Clear();
			SceneName = sceneName;

			foreach (UnityEngine.Object obj in Resources.FindObjectsOfTypeAll(typeof(UnityEngine.Object)))
			{
				if (obj == null)
					continue;

				Entry entry = new Entry();
				entry.Name = obj.name;
				entry.TypeName = obj.GetType().Name;
				entry.Type = GetMemoryType(obj);
				entry.Size = Profiler.GetRuntimeMemorySize(obj);
				_entries.Add(entry);

				int count;
				TypeCount.TryGetValue(entry.Type, out count);
				TypeCount[entry.Type] = count + 1;

				long mem;
				TypeMemory.TryGetValue(entry.Type, out mem);
				TypeMemory[entry.Type] = mem + entry.Size;

				Total++;
				TotalMem += entry.Size;
			}
		}

		/// <summary>
		/// Takes a new snapshot and writes it, biggest objects first, to
		/// "&lt;time&gt; &lt;scene&gt; memory.csv" in the dump path. Returns the file name.
		/// </summary>
		public string DumpData(string sceneName)
		{
			RefreshData(sceneName);

			DateTime now = DateTime.Now;
			string filename = now.ToString("yyyy-MM-dd-HH-mm-ss") + " " + MakeFileNameSafe(sceneName) + " memory.csv";
			filename = Path.Combine(GetDumpPath(), filename);

			List<Entry> sorted = new List<Entry>(_entries);
			sorted.Sort((a, b) => b.Size.CompareTo(a.Size));

			using (StreamWriter writer = new StreamWriter(filename))
			{
				writer.WriteLine("scene;" + sceneName);
				writer.WriteLine("total (cnt);" + Total + ";total (bytes);" + TotalMem);
				writer.WriteLine();

				writer.WriteLine("type;count;bytes;%");
				foreach (MemoryDataType type in Enum.GetValues(typeof(MemoryDataType)))
				{
					if (TypeCount.ContainsKey(type))
						writer.WriteLine(type + ";" + TypeCount[type] + ";" + TypeMemory[type] + ";" + GetPercentString(type));
				}
				writer.WriteLine();

				writer.WriteLine("name;class;type;bytes");
				foreach (Entry entry in sorted)
					writer.WriteLine(entry.Name.Replace(';', ',') + ";" + entry.TypeName + ";" + entry.Type + ";" + entry.Size);
			}

			Debug.Log("[MemoryData] dumped " + Total + " objects to " + filename);
			return filename;
		}

		/// <summary>
		/// Share of the type in the total memory in percent with two decimals, e.g. "12.50";
		/// "0.00" for a type with no objects or an empty snapshot.
		/// </summary>
		public string GetPercentString(MemoryDataType type)
		{
			long mem;
			if (TotalMem <= 0 || !TypeMemory.TryGetValue(type, out mem))
				return (0.0).ToString("0.00");
			return (100.0 * mem / TotalMem).ToString("0.00");
		}

		/// <summary>
		/// Draws the snapshot into the current GUILayout area.
		/// </summary>
		public void Print()
		{
			GUILayout.Label("Scene: " + SceneName);
			GUILayout.Label("Objects: " + Total + " (" + ToMegaBytes(TotalMem) + " MB)");

			foreach (MemoryDataType type in Enum.GetValues(typeof(MemoryDataType)))
			{
				if (!TypeCount.ContainsKey(type))
					continue;
				GUILayout.Label(type + ": " + TypeCount[type] + " (" + ToMegaBytes(TypeMemory[type]) + " MB, " + GetPercentString(type) + " %)");
			}
		}

		/// <summary>
		/// Render textures are checked before textures and components last, since the more
		/// specific type must win.
		/// </summary>
		private static MemoryDataType GetMemoryType(UnityEngine.Object obj)
		{
			string typeName = obj.GetType().Name;

			if (obj is RenderTexture) return MemoryDataType.RenderTexture;
			if (obj is AudioClip) return MemoryDataType.Audio;
			if (typeName == "AudioManager") return MemoryDataType.AudioManager;
			if (obj is AnimationClip) return MemoryDataType.Animation;
			if (obj is Texture) return MemoryDataType.Texture;
			if (obj is Mesh) return MemoryDataType.Mesh;
			if (obj is Material) return MemoryDataType.Materials;
			if (obj is Shader) return MemoryDataType.Shader;
			if (obj is AssetBundle) return MemoryDataType.AssetBundle;
			if (typeName == "MonoScript") return MemoryDataType.Script;
			if (obj is GameObject) return MemoryDataType.GameObject;
			if (obj is Component) return MemoryDataType.Components;
			if (obj is ScriptableObject) return MemoryDataType.ScriptableObject;
			return MemoryDataType.Other;
		}

		private static string ToMegaBytes(long bytes)
		{
			return (bytes / (1024.0 * 1024.0)).ToString("0.000");
		}

		private static string MakeFileNameSafe(string name)
		{
			if (string.IsNullOrEmpty(name))
				return "unknown";
			foreach (char c in Path.GetInvalidFileNameChars())
				name = name.Replace(c, '_');
			return name;
		}
	}
}
