/*
 * Describes one patch entry by folder, path, size and hash, with optional nested content records.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace installer_binary
{
	public struct PatchRecord
	{
		public string folder, path;
		public uint size;
		public ulong hash;
		public List<PatchContentRecord> content;
		/// <summary>
		/// True whenever content is non-null, even when the list is empty.
		/// </summary>
		public bool IsArc
		{
			get => content != null;
		}
	}
}
