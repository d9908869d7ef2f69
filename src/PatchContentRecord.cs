/*
 * Holds one archive entry's path, size and hash, read from patch list JSON.
 */
namespace installer_binary
{
	public struct PatchContentRecord
	{
		public string path;
		public uint size;
		public ulong hash;
	}
}
