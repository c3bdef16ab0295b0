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
	}

	public sealed class OwnershipKinds
	{
		public enum OwnershipKind
		{
			None,
			Owner,
			User
		}
	}
}
