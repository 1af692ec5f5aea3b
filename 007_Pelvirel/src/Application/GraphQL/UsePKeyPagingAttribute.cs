/*
 * Descriptor attribute that adds an optional "pkeys" argument to an object field, typed as a list
 * of non-null Int values with a null default. On any other kind of descriptor it does nothing.
 */
using HotChocolate;
using HotChocolate.Language;
using HotChocolate.Types;
using HotChocolate.Types.Descriptors;
using System;
using System.Reflection;

namespace Pelvirel.Application.GraphQL
{
    public sealed class UsePKeyPagingAttribute : DescriptorAttribute
    {
        protected override void TryConfigure(IDescriptorContext context, IDescriptor descriptor, ICustomAttributeProvider element)
        {
            if (descriptor is ObjectFieldDescriptor d)
            {
                d.Argument(
                    "pkeys",
                    a => a
                        .DefaultValue(null)
                        .Type(new ListTypeNode(new NonNullTypeNode(new NamedTypeNode("Int")))));
            }
        }
    }
}
