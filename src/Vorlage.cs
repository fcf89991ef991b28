/*
 * Wraps one boolean in the read-write property Var.
 */
namespace QUATEREX
{
	public class Vorlage
	{
		private bool var;
		#region Properties
		public bool Var
		{
			get { return var; }
			set { var = value; }
		}
		#endregion
	}
}
