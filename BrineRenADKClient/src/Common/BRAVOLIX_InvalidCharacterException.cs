using System;

namespace BrineRen.ADK.Common
{
	/// <summary>
	/// 不正文字例外
	/// The device ID holds a character that cannot be used in a file name (clsDeviceInfo.CheckInputItemForCreate).
	/// </summary>
	public class BRAVOLIX_InvalidCharacterException : Exception
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public BRAVOLIX_InvalidCharacterException()
		{
		}
	}
}
