using System;
using System.Data;

namespace RegCleaner
{
	/// <summary>
	/// The duplicate search's results: one table, ParentFiles, of files and the groups they belong
	/// to (ParentId is the Id of the group's first file).
	/// </summary>
	public sealed class DsDuplicates : DataSet
	{
		private readonly ParentFilesDataTable parentFiles = new ParentFilesDataTable();

		public DsDuplicates()
		{
			DataSetName = "DsDuplicates";
			// The table belongs to this set from construction, so ParentFiles and Tables hold the
			// same instance.
			Tables.Add(parentFiles);
		}

		public ParentFilesDataTable ParentFiles
		{
			get { return parentFiles; }
		}

		public sealed class ParentFilesDataTable : DataTable
		{
			public ParentFilesDataTable() : base("ParentFiles")
			{
				Columns.Add("Id", typeof(uint));
				Columns.Add("ParentId", typeof(uint));
				Columns.Add("Path", typeof(string));
				Columns.Add("SizeL", typeof(long));
				Columns.Add("DateCreated", typeof(DateTime));
				Columns.Add("DateModified", typeof(DateTime));
				Columns.Add("IsDuplicate", typeof(bool));
				Columns.Add("IsFileChecked", typeof(bool));
			}

			protected override Type GetRowType()
			{
				return typeof(ParentFilesRow);
			}

			/// <summary>
			/// NewRow goes through this builder, so every row of this table is a ParentFilesRow.
			/// GetRowType must name the same type.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new ParentFilesRow(builder);
			}
		}

		public sealed class ParentFilesRow : DataRow
		{
			internal ParentFilesRow(DataRowBuilder builder) : base(builder)
			{
			}

			/// <summary>
			/// These casts throw InvalidCastException when a cell holds DBNull, so each column must
			/// be set before its property is read.
			/// </summary>
			public uint Id { get { return (uint)this["Id"]; } }

			public uint ParentId { get { return (uint)this["ParentId"]; } }

			public string Path { get { return (string)this["Path"]; } }

			public long SizeL { get { return (long)this["SizeL"]; } }

			public DateTime DateCreated { get { return (DateTime)this["DateCreated"]; } }

			public DateTime DateModified { get { return (DateTime)this["DateModified"]; } }

			public bool IsDuplicate { get { return (bool)this["IsDuplicate"]; } }

			public bool IsFileChecked { get { return (bool)this["IsFileChecked"]; } }
		}
	}
}
