// Stand-in for the chart control of System.Windows.Forms.DataVisualization (a renderer; not
// rebuilt: Mono ships only an empty shell of it and no registry serves it for net48). A Chart
// keeps its series, areas, legends and titles as the program sets them and paints its background
// only; SaveImage writes the control as drawn. Only the members the program's files call.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
	public class Chart : Control, ISupportInitialize
	{
		public readonly SeriesCollection Series = new SeriesCollection();
		public readonly NamedCollection<ChartArea> ChartAreas = new NamedCollection<ChartArea>();
		public readonly NamedCollection<Legend> Legends = new NamedCollection<Legend>();
		public readonly NamedCollection<Title> Titles = new NamedCollection<Title>();
		public readonly BorderSkin BorderSkin = new BorderSkin();
		public GradientStyle BackGradientStyle;
		public Color BackSecondaryColor;
		public ChartImageAlignmentStyle BackImageAlignment;
		public Color BorderlineColor;
		public ChartDashStyle BorderlineDashStyle;
		public int BorderlineWidth;
		public ChartColorPalette Palette;

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		/// <summary>
		/// Writes the control as drawn, at its size, in the given format.
		/// </summary>
		public void SaveImage(Stream stream, ImageFormat format)
		{
			using (Bitmap bitmap = new Bitmap(Width, Height))
			{
				DrawToBitmap(bitmap, new Rectangle(0, 0, Width, Height));
				bitmap.Save(stream, format);
			}
		}

		public void SaveImage(string path, ImageFormat format)
		{
			using (FileStream stream = File.Create(path))
			{
				SaveImage(stream, format);
			}
		}
	}

	/// <summary>
	/// Base of the chart's elements that its collections find by name.
	/// </summary>
	public abstract class ChartNamedElement
	{
		public string Name = string.Empty;
	}

	public class NamedCollection<T> : Collection<T> where T : ChartNamedElement
	{
		public T this[string name]
		{
			get
			{
				foreach (T item in this)
				{
					if (item.Name == name)
					{
						return item;
					}
				}
				throw new ArgumentException("No chart element is named " + name + ".", "name");
			}
		}
	}

	public class SeriesCollection : NamedCollection<Series>
	{
		/// <summary>
		/// Adds an empty series under the given name.
		/// </summary>
		public Series Add(string name)
		{
			Series series = new Series();
			series.Name = name;
			Add(series);
			return series;
		}
	}

	public class BorderSkin
	{
		public int BorderWidth;
	}
}
