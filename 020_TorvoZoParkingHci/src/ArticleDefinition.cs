/*
 * Holds an article's id, designation and abbreviation as read-only values that the public
 * constructor sets once; COM clients reach them only through IArticleDefinition, since
 * ClassInterfaceType.None generates no class interface.
 */
namespace TorvoZo.Parking.Hci
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("78C6B29C-F854-42ac-B61C-A97478665E35")]
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class ArticleDefinition : IArticleDefinition
	{
		/// <summary>
		/// Only code in this assembly can call this; it leaves id at 0 and both strings null.
		/// </summary>
		internal ArticleDefinition()
		{
		}

		public ArticleDefinition(
			int id,
			string designation,
			string abbreviation)
		{
			this.id				 = id;
			this.designation	 = designation;
			this.abbreviation	 = abbreviation;
		}

        public int Id
        {
			get
			{
				return id;
			}
		}
		private int id = 0;

        public string Designation
        {
			get
			{
				return designation;
			}
		}
		private string designation;

        public string Abbreviation
        {
			get
			{
				return abbreviation;
			}
		}
		private string abbreviation;
	}
}
