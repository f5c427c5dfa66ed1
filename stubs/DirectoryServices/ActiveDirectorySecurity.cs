// Stands in for Windows' ADSI client (System.DirectoryServices): ActiveDirectorySecurity over an
// object's nTSecurityDescriptor (parsed by mscorlib's RawSecurityDescriptor) and
// ActiveDirectoryAccessRule as an ObjectAccessRule, with only the members this program calls.
using System.Security.AccessControl;
using System.Security.Principal;

namespace System.DirectoryServices
{
	[Flags]
	public enum ActiveDirectoryRights
	{
		CreateChild = 1, DeleteChild = 2, ListChildren = 4, Self = 8, ReadProperty = 16, WriteProperty = 32,
		DeleteTree = 64, ListObject = 128, ExtendedRight = 256, Delete = 65536, ReadControl = 131072,
		GenericExecute = 131076, GenericWrite = 131112, GenericRead = 131220, WriteDacl = 262144,
		WriteOwner = 524288, GenericAll = 983551, Synchronize = 1048576, AccessSystemSecurity = 16777216
	}

	public enum ActiveDirectorySecurityInheritance { None, All, Descendents, SelfAndChildren, Children }

	public class ActiveDirectoryAccessRule : ObjectAccessRule
	{
		public ActiveDirectoryAccessRule(IdentityReference identity, ActiveDirectoryRights adRights, AccessControlType type, Guid objectType, ActiveDirectorySecurityInheritance inheritanceType, Guid inheritedObjectType)
			: base(identity, (int)adRights, false, inheritanceType == ActiveDirectorySecurityInheritance.None ? InheritanceFlags.None : InheritanceFlags.ContainerInherit,
				(PropagationFlags)new int[] { 0, 0, 2, 1, 3 }[(int)inheritanceType], objectType, inheritedObjectType, type)
		{
		}

		internal ActiveDirectoryAccessRule(IdentityReference identity, int accessMask, bool isInherited, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, Guid objectType, Guid inheritedObjectType, AccessControlType type)
			: base(identity, accessMask, isInherited, inheritanceFlags, propagationFlags, objectType, inheritedObjectType, type)
		{
		}

		public ActiveDirectoryRights ActiveDirectoryRights { get { return (ActiveDirectoryRights)AccessMask; } }

		public ActiveDirectorySecurityInheritance InheritanceType
		{
			get
			{
				if ((InheritanceFlags & InheritanceFlags.ContainerInherit) == 0) return ActiveDirectorySecurityInheritance.None;
				return (ActiveDirectorySecurityInheritance)new int[] { 1, 3, 2, 4 }[(int)(PropagationFlags & (PropagationFlags.NoPropagateInherit | PropagationFlags.InheritOnly))];
			}
		}
	}

	public class ActiveDirectorySecurity : DirectoryObjectSecurity
	{
		/// <summary>Set when rules change, so CommitChanges writes the descriptor back.</summary>
		internal bool Changed;

		public ActiveDirectorySecurity() { }

		internal ActiveDirectorySecurity(byte[] descriptor) : base(new CommonSecurityDescriptor(true, true, new RawSecurityDescriptor(descriptor, 0))) { }

		public void AddAccessRule(ActiveDirectoryAccessRule rule)
		{
			base.AddAccessRule(rule);
			Changed = true;
		}

		public void RemoveAccessRuleSpecific(ActiveDirectoryAccessRule rule)
		{
			base.RemoveAccessRuleSpecific(rule);
			Changed = true;
		}

		public override Type AccessRightType { get { return typeof(ActiveDirectoryRights); } }

		public override Type AccessRuleType { get { return typeof(ActiveDirectoryAccessRule); } }

		/// <summary>
		/// ObjectAuditRule here, where .NET reports ActiveDirectoryAuditRule.
		/// </summary>
		public override Type AuditRuleType { get { return typeof(ObjectAuditRule); } }

		public override AccessRule AccessRuleFactory(IdentityReference identityReference, int accessMask, bool isInherited, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, AccessControlType type)
		{
			return new ActiveDirectoryAccessRule(identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, Guid.Empty, Guid.Empty, type);
		}

		public override AccessRule AccessRuleFactory(IdentityReference identityReference, int accessMask, bool isInherited, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, AccessControlType type, Guid objectType, Guid inheritedObjectType)
		{
			return new ActiveDirectoryAccessRule(identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, objectType, inheritedObjectType, type);
		}

		/// <summary>
		/// Throws, so reading or building audit rules through the base class fails in this stub,
		/// unlike .NET, which returns an ActiveDirectoryAuditRule.
		/// </summary>
		public override AuditRule AuditRuleFactory(IdentityReference identityReference, int accessMask, bool isInherited, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, AuditFlags flags)
		{
			throw new NotSupportedException("Audit rules are not part of this stand-in.");
		}
	}
}
