/*
 * Writes a backslash-separated path into a tree table as rows of name, level and sibling order for
 * one owner, inserting only the entry for the last part once its ancestors are found. The scan
 * walks a TableSession row by row and stops when IsLoaded turns true. An insert shifts the order
 * value of the following rows up by one. SavePathHierarchy calls SavePathEntry once per prefix so
 * that each ancestor is written before its children.
 */
using System;
using System.Drawing;

public sealed class PathEntryWriter
{
	// Methods
	public static void SavePathEntry(string tableName, string path, int ownerId)
	{
		string pathText = path;
		string[] parts;
		DatabaseHelper.TableSession session;
		bool exists;
		int order;
		Image icon;
		char[] separators = new char[1];
		separators[0] = '\\';
		// parts.Length - 1 is the level of the entry: for A\B\C the parts are A, B and C and the
		// level is 2.
		parts = pathText.Split(separators);

		session = new DatabaseHelper.TableSession();
		session.Statements.fis.Add(StringTable.GetText(-399790732));
		session.Statements.fis.Add(StringTable.GetText(-399814170) + tableName);
		session.Statements.fis.Add(StringTable.GetText(-399790793) + ownerId.ToString());
		session.Statements.fis.Add(StringTable.GetText(-399790846));
		session.Open();
		session.MoveFirst();

		if (!session.IsEmpty() && parts.Length > 1)
		{
			// Each ancestor is found in turn by matching both its name and its level, so the scan
			// moves forward from one ancestor to the next.
			for (int level = 0; level < parts.Length - 1; level++)
			{
				while (!session.IsLoaded && (!(session.GetValue(StringTable.GetText(-399810302)).ToString() == parts[level]) || Convert.ToInt32(session.GetValue(StringTable.GetText(-399810286))) != level))
				{
					session.MoveNext();
				}
			}
		}

		if (!session.IsEmpty() && !session.IsLoaded)
		{
			if (parts.Length > 1)
			{
				session.MoveNext();
			}
			// After stepping past the parent, rows at or below the target level are skipped until
			// the entry itself or a shallower row is reached, which is where a new child goes. For
			// a top-level name every level is at least 0, so the scan covers all rows.
			while (!session.IsLoaded && (Convert.ToInt32(session.GetValue(StringTable.GetText(-399810286))) >= parts.Length - 1 && (!(session.GetValue(StringTable.GetText(-399810302)).ToString() == parts[parts.Length - 1]) || Convert.ToInt32(session.GetValue(StringTable.GetText(-399810286))) != parts.Length - 1)))
			{
				session.MoveNext();
			}
		}
		exists = false;
		if (!session.IsEmpty())
		{
			// The entry exists only when the row reached has the last part as its name and the
			// target level; in that case nothing is written.
			exists = session.GetValue(StringTable.GetText(-399810302)).ToString() == parts[parts.Length - 1] && Convert.ToInt32(session.GetValue(StringTable.GetText(-399810286))) == parts.Length - 1;
		}
		if (!exists)
		{
			order = 0;
			if (!session.IsEmpty())
			{
				// The new row takes the order value of the row reached. Walking back from the last
				// row, each row whose order is at least that value is incremented and saved,
				// stopping at the first lower one. When the scan ran to the end, order is one past
				// the current row's value instead.
				order = Convert.ToInt32(session.GetValue(StringTable.GetText(-399808969)));
				if (!session.IsEmpty() && !session.IsLoaded)
				{
					session.MoveLast();
					while (Convert.ToInt32(session.GetValue(StringTable.GetText(-399808969))) >= order)
					{
						session.SetValue(StringTable.GetText(-399808969), Convert.ToInt32(session.GetValue(StringTable.GetText(-399808969))) + 1);
						session.Save();
						session.MovePrevious();
					}
				}
				else
				{
					order++;
				}
			}
			session.AddNew();
			session.SetValue(StringTable.GetText(-399808943), ownerId);
			session.SetValue(StringTable.GetText(-399810302), parts[parts.Length - 1]);
			session.SetValue(StringTable.GetText(-399810286), parts.Length - 1);
			session.SetValue(StringTable.GetText(-399808969), order);
			// Only for one table name, compared after stripping two StringTable texts, is an icon
			// chosen by level. Levels other than 1 to 3 keep a default image. The icon is stored
			// as BMP bytes.
			if (tableName.Replace(StringTable.GetText(-399832358), string.Empty).Replace(StringTable.GetText(-399817672), string.Empty) == StringTable.GetText(-399831724))
			{
				icon = new Bitmap(ResourceLoader.LoadResourceImage(StringTable.GetText(-399793429)));

				switch (parts.Length - 1)
				{
				case 1:
					icon = ResourceLoader.LoadResourceImage(StringTable.GetText(-399793442));
					break;

				case 2:
					icon = ResourceLoader.LoadResourceImage(StringTable.GetText(-399793527));
					break;

				case 3:
					icon = ResourceLoader.LoadResourceImage(StringTable.GetText(-399793537));
					break;
				}

				session.SetValue(StringTable.GetText(-399834630), ImageFileHelpers.ImageToBmpBytes(ThumbnailMaker.CreateIconCanvas(icon)));
				icon.Dispose();
			}
			session.Save();
		}
		session.Dispose();
	}

	public static void SavePathHierarchy(string tableName, string path, int ownerId)
	{
		string pathText = path;
		string[] parts;
		string currentPath;
		char[] separators = new char[1];
		separators[0] = '\\';
		parts = pathText.Split(separators);
		if (parts.Length > 0)
		{
			currentPath = string.Empty;
			foreach (string part in parts)
			{
				// Prefixes grow one part at a time, joined with a StringTable separator. For parts
				// A, B and C the calls receive A, then A with B, then all three.
				if (currentPath != string.Empty)
				{
					currentPath += StringTable.GetText(-399804155);
				}
				currentPath += part;
				SavePathEntry(tableName, currentPath, ownerId);
			}
		}
	}
}
