/*
 * Holds the description of one property as plain data: name, type name, category, description,
 * default value, editor and converter type names, attributes, order, index and exclusions. Every
 * constructor overload leads to the string-based one taking a default value, and Type arguments
 * are turned into assembly-qualified names on the way. The string overload with editor and
 * converter names adds those two afterwards. No member here reads or checks the values; they are
 * stored and handed back through the properties.
 */
namespace System.Windows.Forms;

public class PropertySpec
{
    private Attribute[]? attributes;
    private string? category;
    private object? defaultValue;
    private string? description;
    private string? editor;
    private string? name;
    private string? type;
    private string? typeConverter;
    /// <summary>
    /// No constructor sets the index, so it is 0 until Index is assigned.
    /// </summary>
    private int index;

    /// <summary>
    /// Set only by the three overloads that take a Type together with editor and converter names as
    /// strings, including the exclusion and order variants. Every other overload leaves it null,
    /// even when it is given a Type.
    /// </summary>
    public Type? PropertyType { get; set; }
    /// <summary>
    /// Stays 0 unless the overload with an order argument is used or Order is set afterwards.
    /// </summary>
    public int Order { get; set; }

    public PropertySpec(string name, string type)
        : this(name, type, null, null, null, null) { }

    /// <summary>
    /// Type-taking overloads read AssemblyQualifiedName from their Type arguments, so passing null
    /// throws NullReferenceException.
    /// </summary>
    public PropertySpec(string name, Type type)
        : this(name, type.AssemblyQualifiedName, null, null, null, null) { }

    public PropertySpec(string name, string type, string category)
        : this(name, type, category, null, null, null) { }

    public PropertySpec(string name, Type type, string category)
        : this(name, type.AssemblyQualifiedName, category, null, null, null) { }

    public PropertySpec(string name, string type, string category, string description)
        : this(name, type, category, description, null, null) { }

    public PropertySpec(string name, Type type, string category, string description)
        : this(name, type.AssemblyQualifiedName, category, description, null, null) { }

    /// <summary>
    /// Every other overload ends here: the type name is kept as given, Attributes start null and
    /// propertyType defaults to null.
    /// </summary>
    public PropertySpec(string name, string type, string category, string description, object defaultValue, Type propertyType = null)
    {
        this.name = name;
        this.type = type;
        this.category = category;
        this.description = description;
        this.defaultValue = defaultValue;
        attributes = null;
        PropertyType = propertyType;
    }

    public PropertySpec(string name, Type type, string category, string description, object defaultValue)
        : this(name, type.AssemblyQualifiedName, category, description, defaultValue) { }

    /// <summary>
    /// Runs the base constructor first, then adds the editor and converter type names.
    /// </summary>
    public PropertySpec(string name, string type, string category, string description, object defaultValue, string editor, string typeConverter, Type propertyType = null) : this(name, type, category, description, defaultValue, propertyType)
    {
        this.editor = editor;
        this.typeConverter = typeConverter;
    }

    public PropertySpec(string name, Type type, string category, string description, object defaultValue, string editor, string typeConverter) : this(name, type.AssemblyQualifiedName, category, description, defaultValue, editor, typeConverter, type) { }

    /// <summary>
    /// The only constructor that fills Exclusion, which has no setter; with any other overload it
    /// stays null.
    /// </summary>
    public PropertySpec(string name, Type type, string category, string description, object defaultValue, string editor, string typeConverter, object[] Exclusion) : this(name, type.AssemblyQualifiedName, category, description, defaultValue, editor, typeConverter, type) { this.Exclusion = Exclusion; }

    /// <summary>
    /// This overload and the five after it turn Type editor or converter arguments into
    /// assembly-qualified names. They reach the string-only overload without a property type, so
    /// PropertyType stays null.
    /// </summary>
    public PropertySpec(string name, string type, string category, string description, object defaultValue, Type editor, string typeConverter) : this(name, type, category, description, defaultValue, editor.AssemblyQualifiedName, typeConverter) { }

    public PropertySpec(string name, Type type, string category, string description, object defaultValue, Type editor, string typeConverter) : this(name, type.AssemblyQualifiedName, category, description, defaultValue, editor.AssemblyQualifiedName, typeConverter) { }

    public PropertySpec(string name, string type, string category, string description, object defaultValue, string editor, Type typeConverter) : this(name, type, category, description, defaultValue, editor, typeConverter.AssemblyQualifiedName) { }

    public PropertySpec(string name, Type type, string category, string description, object defaultValue, string editor, Type typeConverter) : this(name, type.AssemblyQualifiedName, category, description, defaultValue, editor, typeConverter.AssemblyQualifiedName) { }

    public PropertySpec(string name, string type, string category, string description, object defaultValue, Type editor, Type typeConverter) : this(name, type, category, description, defaultValue, editor.AssemblyQualifiedName, typeConverter.AssemblyQualifiedName) { }

    public PropertySpec(string name, Type type, string category, string description, object defaultValue, Type editor, Type typeConverter) : this(name, type.AssemblyQualifiedName, category, description, defaultValue, editor.AssemblyQualifiedName, typeConverter.AssemblyQualifiedName) { }

    public PropertySpec(string name, Type type, string category, string description, object defaultValue, string editor, string typeConverter, int order) : this(name, type.AssemblyQualifiedName, category, description, defaultValue, editor, typeConverter, type) { Order = order; }


    public Attribute[]? Attributes
    {
        get { return attributes; }
        set { attributes = value; }
    }

    public string Category
    {
        get { return category; }
        set { category = value; }
    }

    public string ConverterTypeName
    {
        get { return typeConverter; }
        set { typeConverter = value; }
    }

    public object? DefaultValue
    {
        get { return defaultValue; }
        set { defaultValue = value; }
    }

    public string Description
    {
        get { return description; }
        set { description = value; }
    }

    public string EditorTypeName
    {
        get { return editor; }
        set { editor = value; }
    }

    public string Name
    {
        get { return name; }
        set { name = value; }
    }

    public string TypeName
    {
        get { return type; }
        set { type = value; }
    }

    public int Index
    {
        get { return index; }
        set { index = value; }
    }

    public object[] Exclusion { get; }
}
