/*
 * Serializable holder for two strings, fMachineCode and fRegCode, each kept in a private field
 * without validation.
 */
using System;
namespace Maticsoft.Model
{
	/// <summary>
	/// tbReg:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class tbReg
	{
		/// <summary>
		/// Both values stay null until set.
		/// </summary>
		public tbReg()
		{}
		#region Model
		private string _fmachinecode;
		private string _fregcode;
		public string fMachineCode
		{
			set{ _fmachinecode=value;}
			get{return _fmachinecode;}
		}
		public string fRegCode
		{
			set{ _fregcode=value;}
			get{return _fregcode;}
		}
		#endregion Model

	}
}
