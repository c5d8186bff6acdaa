/*
 * Defines the protobuf-net message contracts for runtime configuration: a single keyed entry with
 * an opaque byte payload, numeric parameters with bounds and a group, per-owner lists of
 * parameters and of symbol strings, and a request that fetches parameters by owner and filter.
 * These types only hold data. The ProtoMember tag numbers alone fix the binary layout. Each type
 * keeps incoming fields it has no property for in its own extension store, so they are written out
 * again when the message is re-encoded.
 */
namespace rtconf.api
{
    [global::ProtoBuf.ProtoContract()]
    public class RuntimeConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Pairing DefaultValue("") with an "" initializer means an empty OwnerId is left off the
        /// wire, and a message without field 1 still reads back as "" rather than null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"owner_id"), global::System.ComponentModel.DefaultValue("")]
        public string OwnerId { get; set; } = "";

        [global::ProtoBuf.ProtoMember(2, Name = @"key"), global::System.ComponentModel.DefaultValue("")]
        public string Key { get; set; } = "";

        /// <summary>
        /// Value has no initializer, so it is null after decoding a message that lacks field 3;
        /// readers must check for null before touching the bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"value")]
        public byte[] Value { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = @"name"), global::System.ComponentModel.DefaultValue("")]
        public string Name { get; set; } = "";

        [global::ProtoBuf.ProtoMember(5, Name = @"intro"), global::System.ComponentModel.DefaultValue("")]
        public string Intro { get; set; } = "";

        /// <summary>
        /// Holds fields whose tag numbers match no property here; GetExtensionObject creates it
        /// only when createIfMissing is true, so a message with no unknown fields leaves it null.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract()]
    public class Parameter : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"key"), global::System.ComponentModel.DefaultValue("")]
        public string Key { get; set; } = "";

        /// <summary>
        /// Value, Min and Max are 64-bit doubles with no initializer, so a missing field reads back
        /// as 0. Nothing in this class checks that Min &lt;= Value &lt;= Max.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"value")]
        public double Value { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = @"min")]
        public double Min { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = @"max")]
        public double Max { get; set; }

        [global::ProtoBuf.ProtoMember(5, Name = @"name"), global::System.ComponentModel.DefaultValue("")]
        public string Name { get; set; } = "";

        [global::ProtoBuf.ProtoMember(6, Name = @"intro"), global::System.ComponentModel.DefaultValue("")]
        public string Intro { get; set; } = "";

        [global::ProtoBuf.ProtoMember(7, Name = @"group"), global::System.ComponentModel.DefaultValue("")]
        public string Group { get; set; } = "";

        [global::ProtoBuf.ProtoMember(8, Name = @"readonly")]
        public bool Readonly { get; set; }

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract()]
    public class Parameters : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"owner_id"), global::System.ComponentModel.DefaultValue("")]
        public string OwnerId { get; set; } = "";

        /// <summary>
        /// The list is get-only and created up front, so decoding appends each repeated field-2
        /// entry to it and callers add items rather than assign a new list. An empty list puts
        /// nothing on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2)]
        public global::System.Collections.Generic.List<Parameter> parameters { get; } = new global::System.Collections.Generic.List<Parameter>();

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract()]
    public class Symbols : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"owner_id"), global::System.ComponentModel.DefaultValue("")]
        public string OwnerId { get; set; } = "";

        [global::ProtoBuf.ProtoMember(2)]
        public global::System.Collections.Generic.List<string> symbols { get; } = new global::System.Collections.Generic.List<string>();

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract()]
    public class GetParametersReq : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(2, Name = @"owner_id"), global::System.ComponentModel.DefaultValue("")]
        public string OwnerId { get; set; } = "";

        /// <summary>
        /// Tag numbers, not declaration order, decide the wire layout: Filter is field 1 even
        /// though OwnerId is declared first. Renumbering either one breaks messages exchanged with
        /// peers that use the current numbers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"filter")]
        public core.api.Filter Filter { get; set; }

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
