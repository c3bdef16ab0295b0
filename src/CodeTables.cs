/// <summary>
/// Each enum counts up from None = 0 in declaration order. Reordering or inserting members changes
/// their numeric values.
/// </summary>
public sealed class CodeTables
{
	public sealed class ServiceKinds
	{
		public enum ServiceKind
		{
			None,
			Supplier,
			Maintenance,
			Insurance,
			Rent
		}

		/// <summary>
		/// The name of a kind as the service menu shows it; empty for None.
		/// </summary>
		public static string GetName(ServiceKind kind)
		{
			switch (kind)
			{
			case ServiceKind.Supplier: return StringTable.GetText(-399841253);
			case ServiceKind.Maintenance: return StringTable.GetText(-399840881);
			case ServiceKind.Insurance: return StringTable.GetText(-399840968);
			case ServiceKind.Rent: return StringTable.GetText(-399839530);
			default: return string.Empty;
			}
		}
	}

	public sealed class WarrantyKinds
	{
		public enum WarrantyKind
		{
			None,
			Guarantee,
			Maintenance,
			Insurance,
			Rent
		}

		/// <summary>
		/// The name of a kind: one record as the item editor labels it, several as the warranty menu
		/// shows them; empty for None.
		/// </summary>
		public static string GetName(WarrantyKind kind, bool plural)
		{
			switch (kind)
			{
			case WarrantyKind.Guarantee: return StringTable.GetText(plural ? -399839485 : -399880192);
			case WarrantyKind.Maintenance: return StringTable.GetText(plural ? -399840087 : -399880156);
			case WarrantyKind.Insurance: return StringTable.GetText(plural ? -399840140 : -399880118);
			case WarrantyKind.Rent: return StringTable.GetText(plural ? -399840241 : -399880089);
			default: return string.Empty;
			}
		}

		/// <summary>
		/// The kind of service provider that a warranty of this kind is taken out with; the two enums
		/// share their numbers.
		/// </summary>
		public static CodeTables.ServiceKinds.ServiceKind CombineType(WarrantyKind kind)
		{
			return (CodeTables.ServiceKinds.ServiceKind)(int)kind;
		}
	}

	public sealed class OwnershipKinds
	{
		public enum OwnershipKind
		{
			None,
			Owner,
			User
		}

		/// <summary>
		/// The kind's own name, as no text of the program names it.
		/// </summary>
		public static string GetName(OwnershipKind kind)
		{
			return kind.ToString();
		}
	}
}
