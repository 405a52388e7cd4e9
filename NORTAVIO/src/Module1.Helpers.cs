internal unsafe partial class Module1
{
    /// <summary>
    /// Starts an error category at its error_category base. The iostream and system variants below
    /// reach this same call through the generic one.
    /// </summary>
    internal static void InitGenericErrorCategory(std._Generic_error_category* @this)
    {
        InitErrorCategory((std.error_category*)@this);
    }

    /// <summary>
    /// Treats the iostream category as a generic one and delegates to it; nothing beyond the
    /// generic setup is written.
    /// </summary>
    internal static void InitIostreamErrorCategory(std._Iostream_error_category* @this)
    {
        InitGenericErrorCategory((std._Generic_error_category*)@this);
    }

    /// <summary>
    /// Same delegation as the iostream variant: the system category gets only the generic setup.
    /// </summary>
    internal static void InitSystemErrorCategory(std._System_error_category* @this)
    {
        InitGenericErrorCategory((std._Generic_error_category*)@this);
    }

    /// <summary>
    /// Returns an interior pointer 620 bytes into the reader rather than a copy. The result is
    /// valid only while that reader lives, and it shows any later changes to it.
    /// </summary>
    internal static _FEDM_ISC_READER_INFO* GetReaderInfoBlock(FEDM_ISCReader* @this)
    {
        return (_FEDM_ISC_READER_INFO*)((nint)@this + 620);
    }

    /// <summary>
    /// Zeroes the listed fields one by one and leaves bytes 24 to 1063 as they were. It then sets
    /// the byte at 1079 to 2 and builds the string member at 1080, and returns the same pointer so
    /// the call can be chained.
    /// </summary>
    internal static _FEDM_FW_UPD_SETTING* InitFwUpdateSetting(_FEDM_FW_UPD_SETTING* @this)
    {
        *(int*)@this = 0;
        *(int*)((nint)@this + 4) = 0;
        *(int*)((nint)@this + 8) = 0;
        *(sbyte*)((nint)@this + 12) = 0;
        *(int*)((nint)@this + 16) = 0;
        *(int*)((nint)@this + 20) = 0;
        *(sbyte*)((nint)@this + 1064) = 0;
        *(sbyte*)((nint)@this + 1065) = 0;
        *(sbyte*)((nint)@this + 1066) = 0;
        *(sbyte*)((nint)@this + 1067) = 0;
        *(sbyte*)((nint)@this + 1068) = 0;
        *(sbyte*)((nint)@this + 1069) = 0;
        *(int*)((nint)@this + 1072) = 0;
        *(sbyte*)((nint)@this + 1076) = 0;
        *(sbyte*)((nint)@this + 1077) = 0;
        *(sbyte*)((nint)@this + 1078) = 0;
        *(sbyte*)((nint)@this + 1079) = 2;
        // Once built, the string at 1080 may own storage. A setting initialised here therefore
        // needs a matching DisposeFwUpdateSetting, which releases exactly this member.
        ConstructString((NativeCppValue*)((nint)@this + 1080));
        return @this;
    }

    /// <summary>
    /// A_0 is ignored, as it is by all of the Init helpers here. The base part is built at offset
    /// 4, and five ints are zeroed; offset 0 is left untouched.
    /// </summary>
    internal static void InitFwUpdateModule(FEDM_FwUpdModule* @this, uint A_0)
    {
        InitFwUpdateBase((FEDM_FwUpdBase*)((nint)@this + 4), 0u);
        *(int*)((nint)@this + 404) = 0;
        *(int*)((nint)@this + 2028) = 0;
        *(int*)((nint)@this + 2032) = 0;
        *(int*)((nint)@this + 2592) = 0;
        *(int*)((nint)@this + 2596) = 0;
    }

    /// <summary>
    /// Runs the module's destructor, then frees the memory only when bit 0 of A_0 is set. A_0 = 1
    /// destroys and deletes, while 0 or 2 only destroys. The same pointer comes back either way, so
    /// after a delete it must not be dereferenced.
    /// </summary>
    internal static void* DisposeFwUpdateModule(FEDM_FwUpdModule* @this, uint A_0)
    {
        DestroyFwUpdateModule(@this);
        if ((A_0 & 1u) != 0u)
        {
            delete((void*)@this);
        }

        return (void*)@this;
    }

    /// <summary>
    /// Releases only the string member at 1080; the int and byte fields need no cleanup.
    /// </summary>
    internal static void DisposeFwUpdateSetting(_FEDM_FW_UPD_SETTING* @this)
    {
        DisposeString((NativeCppValue*)((nint)@this + 1080));
    }

    /// <summary>
    /// A map shares its address with the tree inside it, so disposing the map means disposing that
    /// tree.
    /// </summary>
    internal static void DisposeTreeMap(std.TreeMap* @this)
    {
        DestroyTree((std.Tree*)@this);
    }

    internal static void InitTreeMap(std.TreeMap* @this, uint A_0)
    {
        InitTree((std.Tree*)@this, 0u);
    }

    internal static void InitTreeIterator(std.TreeIterator* @this, uint A_0)
    {
        InitConstIterator((std.TreeConstIterator*)@this, 0u);
    }

    /// <summary>
    /// Builds the parts in address order: the XML base at 0, an int at 236 set to 0, an item map at
    /// 240 and an item vector at 248. The map and vector receive flag 1 and the base receives 0,
    /// but no Init helper here reads the flag.
    /// </summary>
    internal static void InitFwUpdateBase(FEDM_FwUpdBase* @this, uint A_0)
    {
        InitXmlBase((FEDM_XMLBase*)@this, 0u);
        *(int*)((nint)@this + 236) = 0;
        InitItemMap((std.ItemMap*)((nint)@this + 240), 1u);
        InitItemVector((std.ItemVector*)((nint)@this + 248), 1u);
    }

    internal static void InitTree(std.Tree* @this, uint A_0)
    {
        InitTreeValue((std.TreeValue*)@this, 0u);
    }

    internal static void InitConstIterator(std.TreeConstIterator* @this, uint A_0)
    {
        InitUncheckedIterator((std.TreeUncheckedIterator*)@this, 0u);
    }

    /// <summary>
    /// Bytes 0 to 51 are not written here. Only the int at 52 is zeroed and the vector at 56 is set
    /// up.
    /// </summary>
    internal static void InitXmlBase(FEDM_XMLBase* @this, uint A_0)
    {
        *(int*)((nint)@this + 52) = 0;
        InitXmlVector((std.XmlVector*)((nint)@this + 56), 1u);
    }

    internal static void InitItemMap(std.ItemMap* @this, uint A_0)
    {
        InitItemMapBase((std.ItemMapBase*)@this, 0u);
    }

    internal static void InitItemVector(std.ItemVector* @this, uint A_0)
    {
        InitItemVectorValue((std.ItemVectorValue*)@this, 0u);
    }

    internal static void InitTreeValue(std.TreeValue* @this, uint A_0)
    {
        InitTreeAllocHolder((std.TreeAllocHolder*)@this, 0u);
    }

    /// <summary>
    /// A null node pointer marks an iterator that points at no node.
    /// </summary>
    internal static void InitUncheckedIterator(std.TreeUncheckedIterator* @this, uint A_0)
    {
        *(int*)@this = 0;
    }

    internal static void InitXmlVector(std.XmlVector* @this, uint A_0)
    {
        InitXmlVectorValue((std.XmlVectorValue*)@this, 0u);
    }

    internal static void InitItemMapBase(std.ItemMapBase* @this, uint A_0)
    {
        InitItemMapValue((std.ItemMapValue*)@this, 0u);
    }

    internal static void InitItemVectorValue(std.ItemVectorValue* @this, uint A_0)
    {
        InitItemVectorData((std.ItemVectorData*)@this, 0u);
    }

    internal static void InitTreeAllocHolder(std.TreeAllocHolder* @this, uint A_0)
    {
        InitTreeNodeBase((std.TreeNodeBase*)@this, 0u);
    }

    internal static void InitXmlVectorValue(std.XmlVectorValue* @this, uint A_0)
    {
        InitXmlVectorData((std.XmlVectorData*)@this, 0u);
    }

    internal static void InitItemMapValue(std.ItemMapValue* @this, uint A_0)
    {
        InitItemMapAlloc((std.ItemMapAlloc*)@this, 0u);
    }

    /// <summary>
    /// Zeroes three consecutive 4-byte slots, so the vector starts with no buffer. Like the other
    /// offsets in this class, this assumes 4-byte pointers.
    /// </summary>
    internal static void InitItemVectorData(std.ItemVectorData* @this, uint A_0)
    {
        *(int*)@this = 0;
        *(int*)((nint)@this + 4) = 0;
        *(int*)((nint)@this + 8) = 0;
    }

    internal static void InitTreeNodeBase(std.TreeNodeBase* @this, uint A_0)
    {
        InitContainerBase((std.ContainerBase*)@this, 0u);
    }

    /// <summary>
    /// Same three-slot zeroing as InitItemVectorData, giving an empty XML vector.
    /// </summary>
    internal static void InitXmlVectorData(std.XmlVectorData* @this, uint A_0)
    {
        *(int*)@this = 0;
        *(int*)((nint)@this + 4) = 0;
        *(int*)((nint)@this + 8) = 0;
    }

    internal static void InitItemMapAlloc(std.ItemMapAlloc* @this, uint A_0)
    {
        InitItemMapHolder((std.ItemMapHolder*)@this, 0u);
    }

    /// <summary>
    /// Clears only the first 4 bytes; ClearContainerBase clears 8.
    /// </summary>
    internal static void InitContainerBase(std.ContainerBase* @this, uint A_0)
    {
        *(int*)@this = 0;
    }

    internal static void InitItemMapHolder(std.ItemMapHolder* @this, uint A_0)
    {
        InitItemMapHead((std.ItemMapHead*)@this, 0u);
    }

    /// <summary>
    /// The map head starts as a null pointer. A real head node is created only by
    /// ConstructTreeNodeBase.
    /// </summary>
    internal static void InitItemMapHead(std.ItemMapHead* @this, uint A_0)
    {
        *(int*)@this = 0;
    }

    /// <summary>
    /// Passes true and a length of 0 to TidyString. PrepareStringGrowth makes the same call, with a
    /// nonzero length, when it trims.
    /// </summary>
    internal static void DisposeString(NativeCppValue* @this)
    {
        TidyString(@this, true, 0u);
    }

    internal static NativeCppValue* AssignString(NativeCppValue* @this, sbyte* _Ptr)
    {
        return AssignText(@this, _Ptr);
    }

    /// <summary>
    /// Returns the live text address. GetStringPointer switches between inline and heap storage by
    /// capacity, so the address can change after anything that grows the string.
    /// </summary>
    internal static sbyte* GetStringText(NativeCppValue* @this)
    {
        return GetStringPointer((std.StringStorage*)@this);
    }

    /// <summary>
    /// The size is the int at offset 16. Strings here keep a 16-byte inline area at 0, the size at
    /// 16 and the capacity at 20, and GetStringSize reads the same field.
    /// </summary>
    internal static uint GetStringLength(NativeCppValue* @this)
    {
        return (uint)(*(int*)((nint)@this + 16));
    }

    /// <summary>
    /// Begin is the node held in the head's left link, the leftmost one. ClearTree points that link
    /// back at the head, so an empty tree has begin equal to end.
    /// </summary>
    internal static std.TreeIterator* GetTreeBegin(std.Tree* @this, std.TreeIterator* result)
    {
        ConstructTreeIterator(result, *GetLeftmost(@this), (std.ContainerBase*)@this);
        return result;
    }

    /// <summary>
    /// End is the head node stored at offset 0 of the tree. Incrementing past the last node leads
    /// back to a nil-marked node.
    /// </summary>
    internal static std.TreeIterator* GetTreeEnd(std.Tree* @this, std.TreeIterator* result)
    {
        ConstructTreeIterator(result, *(std.TreeNode**)@this, (std.ContainerBase*)@this);
        return result;
    }

    internal static std.TreeIterator* ConstructTreeIterator(std.TreeIterator* @this)
    {
        ConstructConstIterator((std.TreeConstIterator*)@this);
        return @this;
    }

    /// <summary>
    /// The value starts 16 bytes into the node, after the three links, the color byte and the nil
    /// byte.
    /// </summary>
    internal static std.TreePair* GetIteratorValue(std.TreeIterator* @this)
    {
        return GetValueAddress(GetIteratorPointer(@this));
    }

    /// <summary>
    /// Compares node pointers only, so iterators are equal exactly when they sit on the same node.
    /// </summary>
    internal static bool IteratorNotEqual(std.TreeConstIterator* @this, std.TreeConstIterator* _Right)
    {
        return !IteratorEqual(@this, _Right);
    }

    internal static void DisposeTreeValue(std.TreeValue* @this)
    {
        DisposeTreeAllocHolder((std.TreeAllocHolder*)@this);
    }

    internal static void DisposeTreeAllocHolder(std.TreeAllocHolder* @this)
    {
        FreeTreeHead((std.TreeNodeBase*)@this);
    }

    /// <summary>
    /// The length comes from GetCharLength, which reads the first byte unchecked. _Ptr must
    /// therefore be non-null and NUL-terminated; the terminator is not counted.
    /// </summary>
    internal static NativeCppValue* AssignText(NativeCppValue* @this, sbyte* _Ptr)
    {
        return AssignText(@this, _Ptr, GetCharLength(_Ptr));
    }

    internal static uint GetStringSize(NativeCppValue* @this)
    {
        return (uint)(*(int*)((nint)@this + 16));
    }

    /// <summary>
    /// The allocator holds no state, so initialising it only returns the pointer.
    /// </summary>
    internal static std.CharAllocator* InitCharAllocator(std.CharAllocator* @this)
    {
        return @this;
    }

    /// <summary>
    /// The allocator argument is ignored. Size and capacity become 0, which selects the inline area
    /// with no characters counted.
    /// </summary>
    internal static std.StringValue* ConstructStringValue(std.StringValue* @this, std.CharAllocator* A_0)
    {
        ResetStringStorage((std.StringStorage*)@this);
        return @this;
    }

    internal static std.StringAllocator* GetStringAllocator(std.StringValue* @this, std.StringAllocator* result)
    {
        ConstructStringAllocator(result);
        return result;
    }

    internal static sbyte* GetStringPointer(std.StringStorage* @this)
    {
        sbyte* text;
        if (16u <= (uint)(*(int*)((nint)@this + 20)))
        {
            text = PassCharPointer(*(sbyte**)@this);
        }
        else
        {
            text = (sbyte*)@this;
        }

        return text;
    }

    /// <summary>
    /// The comparator is passed on, but ConstructTreeValue ignores it, so no ordering is stored in
    /// the tree.
    /// </summary>
    internal static std.Tree* ConstructTree(std.Tree* @this, std.TreeCompare* _Parg, std.NodeAllocator* _Al)
    {
        ConstructTreeValue((std.TreeValue*)@this, _Parg, _Al);
        return @this;
    }

    /// <summary>
    /// The leftmost node is cached in the head's left link at offset 0, so finding it needs no
    /// walk.
    /// </summary>
    internal static std.TreeNode** GetLeftmost(std.Tree* @this)
    {
        return GetLeft(*(std.TreeNode**)@this);
    }

    internal static std.NodeAllocator* InitNodeAllocator(std.NodeAllocator* @this)
    {
        return @this;
    }

    /// <summary>
    /// Hands the head node to FreeTreeNode; the head pointer at offset 0 is not cleared afterwards.
    /// </summary>
    internal static void FreeTreeHead(std.TreeNodeBase* @this)
    {
        FreeTreeNode(@this, *(std.TreeNode**)@this);
    }

    internal static std.TreeIterator* ConstructTreeIterator(std.TreeIterator* @this, std.TreeNode* _Pnode, std.ContainerBase* _Plist)
    {
        ConstructConstIterator((std.TreeConstIterator*)@this, _Pnode, _Plist);
        return @this;
    }

    internal static std.TreePair* GetIteratorPointer(std.TreeIterator* @this)
    {
        return GetConstIteratorPointer((std.TreeConstIterator*)@this);
    }

    internal static std.TreeIterator* IncrementIterator(std.TreeIterator* @this)
    {
        IncrementConstIterator((std.TreeConstIterator*)@this);
        return @this;
    }

    internal static std.TreeConstIterator* ConstructConstIterator(std.TreeConstIterator* @this)
    {
        ConstructUncheckedIterator((std.TreeUncheckedIterator*)@this);
        return @this;
    }

    /// <summary>
    /// Compares only the node pointer at offset 0 of each iterator.
    /// </summary>
    internal static bool IteratorEqual(std.TreeConstIterator* @this, std.TreeConstIterator* _Right)
    {
        return *(std.TreeNode**)@this == *(std.TreeNode**)_Right;
    }

    internal static std.TreePair* GetValueAddress(std.TreePair* _Val)
    {
        return AddressOfValue(_Val);
    }

    internal static std.StringAllocator* ConstructStringAllocator(std.StringAllocator* @this)
    {
        InitCharAllocator((std.CharAllocator*)@this);
        return @this;
    }

    internal static void DeallocateChars(std.StringAllocator* @this, sbyte* _Ptr, uint _Count)
    {
        FreeChars((std.CharAllocator*)@this, _Ptr, _Count);
    }

    /// <summary>
    /// Size and capacity become 0, but the 16 inline bytes are not cleared. GetStringBuffer then
    /// returns those bytes with whatever they held.
    /// </summary>
    internal static std.StringStorage* ResetStringStorage(std.StringStorage* @this)
    {
        *(int*)((nint)@this + 16) = 0;
        *(int*)((nint)@this + 20) = 0;
        return @this;
    }

    /// <summary>
    /// Uses the same threshold of 16 as GetStringPointer. Reads and writes land in the same storage
    /// only while the two tests agree.
    /// </summary>
    internal static sbyte* GetStringBuffer(std.StringStorage* @this)
    {
        sbyte* text;
        if (16u <= (uint)(*(int*)((nint)@this + 20)))
        {
            text = PassCharPointer(*(sbyte**)@this);
        }
        else
        {
            text = (sbyte*)@this;
        }

        return text;
    }

    internal static std.TreeValue* ConstructTreeValue(std.TreeValue* @this, std.TreeCompare* __unnamed000, std.NodeAllocator* _Al)
    {
        ConstructTreeAllocHolder((std.TreeAllocHolder*)@this, _Al);
        return @this;
    }

    /// <summary>
    /// The left link is the node's first field, so the node pointer itself serves as the address of
    /// that link.
    /// </summary>
    internal static std.TreeNode** GetLeft(std.TreeNode* _Pnode)
    {
        return (std.TreeNode**)_Pnode;
    }

    /// <summary>
    /// The container pointer goes on to AdoptIterator, which ignores it.
    /// </summary>
    internal static std.TreeConstIterator* ConstructConstIterator(std.TreeConstIterator* @this, std.TreeNode* _Pnode, std.ContainerBase* _Plist)
    {
        ConstructUncheckedIterator((std.TreeUncheckedIterator*)@this, _Pnode, _Plist);
        return @this;
    }

    /// <summary>
    /// Returns the address of the value in the iterator's node. For an end iterator this is the
    /// head node's value area.
    /// </summary>
    internal static std.TreePair* GetConstIteratorPointer(std.TreeConstIterator* @this)
    {
        return GetNodeValue(*(std.TreeNode**)@this);
    }

    internal static std.TreeConstIterator* IncrementConstIterator(std.TreeConstIterator* @this)
    {
        IncrementUncheckedIterator((std.TreeUncheckedIterator*)@this);
        return @this;
    }

    internal static std.TreeUncheckedIterator* ConstructUncheckedIterator(std.TreeUncheckedIterator* @this)
    {
        *(std.TreeNode**)@this = null;
        return @this;
    }

    /// <summary>
    /// Assigns the part of _Right that starts at _Roff, cut to what remains. With _Right of size
    /// 10, _Roff 3 and _Count 100, count becomes 7. _Roff 11 throws out of range, while _Roff 10
    /// yields an empty assignment.
    /// </summary>
    internal static NativeCppValue* AssignText(NativeCppValue* @this, NativeCppValue* _Right, uint _Roff, uint _Count)
    {
        if (GetStringSize(_Right) < _Roff)
        {
            ThrowOutOfRange(@this);
        }

        uint count = GetStringSize(_Right) - _Roff;
        if (_Count < count)
        {
            count = _Count;
        }

        // For self-assignment the tail is cut at _Roff + count first, then the leading _Roff
        // characters are removed. With size 10, _Roff 3 and count 4, characters 3 to 6 remain.
        // Cutting the tail first keeps the second erase's range valid.
        if (@this == _Right)
        {
            EraseString(@this, _Roff + count);
            EraseString(@this, 0u, _Roff);
        }
        else if (PrepareStringGrowth(@this, count, false))
        {
            // The buffer is fetched only after PrepareStringGrowth, because growing can move the
            // text to a new heap buffer.
            CopyChars(GetStringBuffer((std.StringStorage*)@this), GetStringPointer((std.StringStorage*)_Right) + (int)_Roff, count);
            SetStringEnd(@this, count);
        }

        return @this;
    }

    /// <summary>
    /// Makes room for _Newsize characters and reports whether there is anything to copy. If the
    /// capacity is below _Newsize, the string grows from the current size. With _Trim, a request
    /// under 16 tidies to min(_Newsize, size). Otherwise a request of 0 sets the length to 0, so an
    /// empty assignment returns false and clears the string.
    /// </summary>
    internal static bool PrepareStringGrowth(NativeCppValue* @this, uint _Newsize, bool _Trim)
    {
        if (GetMaxSize(@this) < _Newsize)
        {
            ThrowLengthError(@this);
        }

        // The size is read before any change; GrowString and the trim branch both receive this old
        // value.
        uint size = (uint)(*(int*)((nint)@this + 16));
        if ((uint)(*(int*)((nint)@this + 20)) < _Newsize)
        {
            GrowString(@this, _Newsize, size);
        }
        else if (_Trim && _Newsize < 16u)
        {
            // The length kept is the smaller of the new and old sizes: _Newsize 5 with size 12
            // keeps 5.
            TidyString(@this, true, _Newsize < size ? _Newsize : size);
        }
        else if (_Newsize == 0u)
        {
            SetStringEnd(@this, 0u);
        }

        // The result depends only on _Newsize, not on which branch ran.
        return 0u < _Newsize;
    }

    /// <summary>
    /// True only for an address in [buffer, buffer + size). With size 5, buffer + 4 is inside but
    /// buffer + 5 is not, and null is never inside.
    /// </summary>
    internal static bool IsInsideString(NativeCppValue* @this, sbyte* _Ptr)
    {
        sbyte* buffer = GetStringBuffer((std.StringStorage*)@this);
        if (_Ptr == null || _Ptr < buffer || buffer + *(int*)((nint)@this + 16) <= _Ptr)
        {
            return false;
        }

        return true;
    }

    internal static std.CharAllocator* InitCharAllocator(std.CharAllocator* @this, std.CharAllocator* A_0)
    {
        return @this;
    }

    internal static void FreeChars(std.CharAllocator* @this, sbyte* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Erases every node under the root, then points root, leftmost and rightmost back at the head
    /// and zeroes the count at offset 4. The root is read before these writes, so the erase still
    /// walks the old tree.
    /// </summary>
    internal static void ClearTree(std.Tree* @this)
    {
        EraseSubtree(@this, *GetRoot(@this));
        *GetRoot(@this) = *(std.TreeNode**)@this;
        *GetLeftmost(@this) = *(std.TreeNode**)@this;
        *GetRightmost(@this) = *(std.TreeNode**)@this;
        *(int*)((nint)@this + 4) = 0;
    }

    internal static std.TreeAllocHolder* ConstructTreeAllocHolder(std.TreeAllocHolder* @this, std.NodeAllocator* _Al)
    {
        ConstructTreeNodeBase((std.TreeNodeBase*)@this, _Al);
        return @this;
    }

    /// <summary>
    /// Builds a fresh stateless node allocator in result, rather than returning one stored in the
    /// tree.
    /// </summary>
    internal static std.NodeAllocatorHolder* GetNodeAllocator(std.TreeNodeBase* @this, std.NodeAllocatorHolder* result)
    {
        ConstructNodeAllocator(result);
        return result;
    }

    /// <summary>
    /// The count is passed on, but FreeNodes ignores it.
    /// </summary>
    internal static void DeallocateNodes(std.NodeAllocatorHolder* @this, std.TreeNode* _Ptr, uint _Count)
    {
        FreeNodes((std.NodeAllocatorBase*)@this, _Ptr, _Count);
    }

    /// <summary>
    /// Node layout: left link at 0, parent at 4, right at 8, color byte at 12, nil byte at 13,
    /// value from 16.
    /// </summary>
    internal static std.TreeNode** GetParent(std.TreeNode* _Pnode)
    {
        return (std.TreeNode**)((nint)_Pnode + 4);
    }

    internal static std.TreeNode** GetRight(std.TreeNode* _Pnode)
    {
        return (std.TreeNode**)((nint)_Pnode + 8);
    }

    internal static std.TreePair* GetNodeValue(std.TreeNode* _Pnode)
    {
        return (std.TreePair*)((nint)_Pnode + 16);
    }

    /// <summary>
    /// Stores the node. AdoptIterator is empty, so _Plist is dropped.
    /// </summary>
    internal static std.TreeUncheckedIterator* ConstructUncheckedIterator(std.TreeUncheckedIterator* @this, std.TreeNode* _Pnode, std.ContainerBase* _Plist)
    {
        *(std.TreeNode**)@this = _Pnode;
        AdoptIterator((std._Iterator_base0*)@this, (void*)_Plist);
        return @this;
    }

    /// <summary>
    /// Moves to the in-order successor. With root 2 and children 1 and 3, starting from 1 the right
    /// link is nil, and since 1 is 2's left child the iterator stops at 2. Starting from 3, it
    /// climbs past 2 because 3 is 2's right child, and stops at 2's nil-marked parent.
    /// </summary>
    internal static std.TreeUncheckedIterator* IncrementUncheckedIterator(std.TreeUncheckedIterator* @this)
    {
        std.TreeNode** node = (std.TreeNode**)@this;

        // An iterator already on a nil-marked node stays put, so incrementing end does not move
        // it.
        if (*GetIsNil(*node) != 0)
        {
        }
        else if (*GetIsNil(*GetRight(*node)) == 0)
        {
            *node = GetMinNode(*GetRight(*node));
        }
        else
        {
            std.TreeNode* parent;
            while (true)
            {
                parent = *GetParent(*node);
                // Climbing stops at a nil-marked parent or when the node is a left child. In both
                // cases that parent is the successor.
                if (*GetIsNil(parent) != 0 || *node != *GetRight(parent))
                {
                    break;
                }

                *node = parent;
            }

            *node = parent;
        }

        return @this;
    }

    /// <summary>
    /// Truncates to _Off characters. An _Off equal to the size changes nothing; only a larger one
    /// throws.
    /// </summary>
    internal static NativeCppValue* EraseString(NativeCppValue* @this, uint _Off)
    {
        if ((uint)(*(int*)((nint)@this + 16)) < _Off)
        {
            ThrowOutOfRange(@this);
        }

        SetStringEnd(@this, _Off);
        return @this;
    }

    /// <summary>
    /// Removes _Count characters at _Off. With size 10, _Off 3 and _Count 4, the 3 characters at 7
    /// to 9 move to 3 to 5 and the size becomes 6. _Count 7 or more truncates to 3, and _Count 0
    /// changes nothing.
    /// </summary>
    internal static NativeCppValue* EraseString(NativeCppValue* @this, uint _Off, uint _Count)
    {
        if ((uint)(*(int*)((nint)@this + 16)) < _Off)
        {
            ThrowOutOfRange(@this);
        }

        if ((uint)(*(int*)((nint)@this + 16) - (int)_Off) <= _Count)
        {
            SetStringEnd(@this, _Off);
        }
        else if (0u < _Count)
        {
            sbyte* position = GetStringBuffer((std.StringStorage*)@this) + (int)_Off;
            uint newSize = (uint)(*(int*)((nint)@this + 16)) - _Count;
            // The source and destination overlap, which MoveChars handles because it uses memmove.
            MoveChars(position, position + (int)_Count, newSize - _Off);
            SetStringEnd(@this, newSize);
        }

        return @this;
    }

    /// <summary>
    /// Lifts the right child into _Wherenode's place and makes _Wherenode its left child; the
    /// pivot's old left subtree becomes _Wherenode's right one. In-order sequence is kept, and the
    /// right child must be a real node.
    /// </summary>
    internal static void RotateLeft(std.Tree* @this, std.TreeNode* _Wherenode)
    {
        std.TreeNode* pivot = *GetRight(_Wherenode);
        *GetRight(_Wherenode) = *GetLeft(pivot);
        // Nil-marked nodes never get their parent link written. The head, which ClearTree also
        // uses as the empty root, keeps the root pointer in that slot.
        if (*GetIsNil(*GetLeft(pivot)) == 0)
        {
            *GetParent(*GetLeft(pivot)) = _Wherenode;
        }

        *GetParent(pivot) = *GetParent(_Wherenode);
        // Redirects whichever link pointed at _Wherenode: the root slot in the head, or the
        // matching child link of its parent.
        if (_Wherenode == *GetRoot(@this))
        {
            *GetRoot(@this) = pivot;
        }
        else if (_Wherenode == *GetLeft(*GetParent(_Wherenode)))
        {
            *GetLeft(*GetParent(_Wherenode)) = pivot;
        }
        else
        {
            *GetRight(*GetParent(_Wherenode)) = pivot;
        }

        *GetLeft(pivot) = _Wherenode;
        *GetParent(_Wherenode) = pivot;
    }

    /// <summary>
    /// The rightmost node is cached in the head's right link, just as the leftmost node is cached
    /// in the left link.
    /// </summary>
    internal static std.TreeNode** GetRightmost(std.Tree* @this)
    {
        return GetRight(*(std.TreeNode**)@this);
    }

    /// <summary>
    /// The head's parent link holds the root, so the head gives direct access to the top of the
    /// tree.
    /// </summary>
    internal static std.TreeNode** GetRoot(std.Tree* @this)
    {
        return GetParent(*(std.TreeNode**)@this);
    }

    /// <summary>
    /// Mirror of RotateLeft: the left child takes _Wherenode's place, and _Wherenode becomes its
    /// right child.
    /// </summary>
    internal static void RotateRight(std.Tree* @this, std.TreeNode* _Wherenode)
    {
        std.TreeNode* pivot = *GetLeft(_Wherenode);
        *GetLeft(_Wherenode) = *GetRight(pivot);
        if (*GetIsNil(*GetRight(pivot)) == 0)
        {
            *GetParent(*GetRight(pivot)) = _Wherenode;
        }

        *GetParent(pivot) = *GetParent(_Wherenode);
        if (_Wherenode == *GetRoot(@this))
        {
            *GetRoot(@this) = pivot;
        }
        else if (_Wherenode == *GetRight(*GetParent(_Wherenode)))
        {
            *GetRight(*GetParent(_Wherenode)) = pivot;
        }
        else
        {
            *GetLeft(*GetParent(_Wherenode)) = pivot;
        }

        *GetRight(pivot) = _Wherenode;
        *GetParent(_Wherenode) = pivot;
    }

    /// <summary>
    /// Clears the first two ints, leaving the count at offset 4 at 0, then overwrites offset 0 with
    /// the new head. The allocator argument is not used.
    /// </summary>
    internal static std.TreeNodeBase* ConstructTreeNodeBase(std.TreeNodeBase* @this, std.NodeAllocator* A_0)
    {
        ClearContainerBase((std.ContainerBase*)@this);
        *(std.TreeNode**)@this = CreateHeadNode(@this);
        return @this;
    }

    internal static std.NodeAllocatorHolder* ConstructNodeAllocator(std.NodeAllocatorHolder* @this)
    {
        InitNodeAllocatorBase((std.NodeAllocatorBase*)@this);
        return @this;
    }

    internal static void FreeNodes(std.NodeAllocatorBase* @this, std.TreeNode* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }

    internal static sbyte* GetColor(std.TreeNode* _Pnode)
    {
        return (sbyte*)((nint)_Pnode + 12);
    }

    /// <summary>
    /// A nonzero byte here marks a nil node. GetMinNode, GetMaxNode, the rotations and
    /// IncrementUncheckedIterator all test it.
    /// </summary>
    internal static sbyte* GetIsNil(std.TreeNode* _Pnode)
    {
        return (sbyte*)((nint)_Pnode + 13);
    }

    /// <summary>
    /// Follows right links until the next one is nil-marked. _Pnode itself must be a real node.
    /// </summary>
    internal static std.TreeNode* GetMaxNode(std.TreeNode* _Pnode)
    {
        while (*GetIsNil(*GetRight(_Pnode)) == 0)
        {
            _Pnode = *GetRight(_Pnode);
        }

        return _Pnode;
    }

    /// <summary>
    /// Left-link mirror of GetMaxNode. IncrementUncheckedIterator uses it to find the first node of
    /// a right subtree.
    /// </summary>
    internal static std.TreeNode* GetMinNode(std.TreeNode* _Pnode)
    {
        while (*GetIsNil(*GetLeft(_Pnode)) == 0)
        {
            _Pnode = *GetLeft(_Pnode);
        }

        return _Pnode;
    }

    internal static std.TreeNode* GetIteratorNode(std.TreeUncheckedIterator* @this)
    {
        return *(std.TreeNode**)@this;
    }

    internal static sbyte* AllocateChars(std.StringAllocator* @this, uint _Count)
    {
        return AllocateCharBuffer((std.CharAllocator*)@this, _Count);
    }

    internal static uint GetMaxCharCount(std.StringAllocator* @this)
    {
        return GetAllocatorMaxSize((std.CharAllocator*)@this);
    }

    internal static std.NodeAllocatorBase* InitNodeAllocatorBase(std.NodeAllocatorBase* @this)
    {
        return @this;
    }

    /// <summary>
    /// Zeroes both 4-byte fields; in a tree the second one is the node count.
    /// </summary>
    internal static std.ContainerBase* ClearContainerBase(std.ContainerBase* @this)
    {
        *(int*)@this = 0;
        *(int*)((nint)@this + 4) = 0;
        return @this;
    }

    internal static sbyte* AllocateCharBuffer(std.CharAllocator* @this, uint _Count)
    {
        return AllocateCharArray(_Count, null);
    }

    internal static uint GetAllocatorMaxSize(std.CharAllocator* _Al)
    {
        return GetMaxAllocSize(_Al);
    }

    internal static std.TreeNode* AllocateNodes(std.NodeAllocatorHolder* @this, uint _Count)
    {
        return AllocateNodeBuffer((std.NodeAllocatorBase*)@this, _Count);
    }

    /// <summary>
    /// Reports uint.MaxValue as the limit, whatever allocator is passed.
    /// </summary>
    internal static uint GetMaxAllocSize(std.CharAllocator* @this)
    {
        return uint.MaxValue;
    }

    internal static std.TreeNode* AllocateNodeBuffer(std.NodeAllocatorBase* @this, uint _Count)
    {
        return AllocateNodeArray(_Count, null);
    }

    internal static void ConstructCharPointerSlot(std.StringAllocator* @this, sbyte** _Ptr, sbyte** _V0)
    {
        ConstructCharSlot((std.CharAllocator*)@this, _Ptr, ForwardCharPointer(_V0));
    }

    internal static void DestroyCharPointerSlot(std.StringAllocator* @this, sbyte** _Ptr)
    {
        DestroyCharSlot((std.CharAllocator*)@this, _Ptr);
    }

    internal static sbyte* PassCharPointer(sbyte* _Val)
    {
        return _Val;
    }

    internal static std.TreePair* AddressOfValue(std.TreePair* _Val)
    {
        return _Val;
    }

    internal static std.TreeNode** PassNodePointer(std.TreeNode** _Val)
    {
        return _Val;
    }

    internal static void DestroyNodePointerSlot(std.NodeAllocatorHolder* @this, std.TreeNode** _Ptr)
    {
        DestroyNodeSlot((std.NodeAllocatorBase*)@this, _Ptr);
    }

    internal static void DestroyNodeValue(std.NodeAllocatorHolder* @this, std.TreePair* _Ptr)
    {
        DestroyValueSlot((std.NodeAllocatorBase*)@this, _Ptr);
    }

    internal static void ConstructNodePointerSlot(std.NodeAllocatorHolder* @this, std.TreeNode** _Ptr, std.TreeNode** _V0)
    {
        ConstructNodeSlot((std.NodeAllocatorBase*)@this, _Ptr, ForwardNodePointer(_V0));
    }

    internal static sbyte* AllocateCharArray(uint _Count, sbyte* __unnamed001)
    {
        void* buffer = null;
        if (_Count != 0u)
        {
            if (uint.MaxValue >= _Count)
            {
                buffer = @new(_Count);
            }

            if (buffer == null)
            {
                AbortNative();
            }
        }

        return (sbyte*)buffer;
    }

    internal static std.TreeNode* AllocateNodeArray(uint _Count, std.TreeNode* __unnamed001)
    {
        void* buffer = null;
        if (_Count != 0u)
        {
            if (67108863u >= _Count)
            {
                buffer = @new(_Count * 64u);
            }

            if (buffer == null)
            {
                AbortNative();
            }
        }

        return (std.TreeNode*)buffer;
    }

    internal static sbyte** ForwardCharPointer(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static void ConstructCharSlot(std.CharAllocator* _Al, sbyte** _Ptr, sbyte** _V0)
    {
        ConstructCharSlotCore(_Al, _Ptr, ForwardCharPointer(_V0));
    }

    internal static void DestroyCharSlot(std.CharAllocator* _Al, sbyte** _Ptr)
    {
        DestroyCharSlotCore(_Al, _Ptr);
    }

    internal static sbyte* ForwardChar(sbyte* _Arg)
    {
        return _Arg;
    }

    internal static void DestroyNodeSlot(std.NodeAllocatorBase* _Al, std.TreeNode** _Ptr)
    {
        DestroyNodeSlotCore(_Al, _Ptr);
    }

    internal static void DestroyValueSlot(std.NodeAllocatorBase* _Al, std.TreePair* _Ptr)
    {
        DestroyValueCore(_Al, _Ptr);
    }

    internal static std.TreeNode** ForwardNodePointer(std.TreeNode** _Arg)
    {
        return _Arg;
    }

    internal static void ConstructNodeSlot(std.NodeAllocatorBase* _Al, std.TreeNode** _Ptr, std.TreeNode** _V0)
    {
        ConstructNodeSlotCore(_Al, _Ptr, ForwardNodePointer(_V0));
    }

    /// <summary>
    /// A char pointer slot has nothing to destroy.
    /// </summary>
    internal static void DestroyCharSlotCore(std.CharAllocator* @this, sbyte** _Ptr)
    {
    }

    internal static void DestroyNodeSlotCore(std.NodeAllocatorBase* @this, std.TreeNode** _Ptr)
    {
    }

    /// <summary>
    /// Passes 0 to DeleteValue, so the pair is destroyed but its memory is not freed here.
    /// </summary>
    internal static void DestroyValueCore(std.NodeAllocatorBase* @this, std.TreePair* _Ptr)
    {
        DeleteValue(_Ptr, 0u);
    }

    /// <summary>
    /// The pair is destroyed in every case, and its memory is deleted only when bit 0 of A_0 is
    /// set, as in DisposeFwUpdateModule.
    /// </summary>
    internal static void* DeleteValue(std.TreePair* @this, uint A_0)
    {
        DestroyPairValue(@this);
        if ((A_0 & 1u) != 0u)
        {
            delete((void*)@this);
        }

        return (void*)@this;
    }

    internal static NativeCppValue* AppendString(NativeCppValue* @this, sbyte* _Ptr)
    {
        return AppendText(@this, _Ptr);
    }

    internal static NativeCppValue* AppendText(NativeCppValue* @this, sbyte* _Ptr)
    {
        return AppendText(@this, _Ptr, GetCharLength(_Ptr));
    }

    /// <summary>
    /// Appends the part of _Right that starts at _Roff, cut like AssignText. A string of size 5
    /// taking _Right of size 8 with _Roff 2 and _Count 10 gets 6 characters at position 5, reaching
    /// size 11.
    /// </summary>
    internal static NativeCppValue* AppendText(NativeCppValue* @this, NativeCppValue* _Right, uint _Roff, uint _Count)
    {
        if (GetStringSize(_Right) < _Roff)
        {
            ThrowOutOfRange(@this);
        }

        uint rest = GetStringSize(_Right) - _Roff;
        if (rest < _Count)
        {
            _Count = rest;
        }

        // Throws a length error when the new size would reach StringNpos, before any memory
        // changes.
        if ((uint)((int)StringNpos - *(int*)((nint)@this + 16)) <= _Count)
        {
            ThrowLengthError(@this);
        }

        if (0u < _Count)
        {
            uint newSize = (uint)(*(int*)((nint)@this + 16)) + _Count;
            if (PrepareStringGrowth(@this, newSize, false))
            {
                // The destination and the source are both fetched after growth, so each reflects
                // any move that growth made, even when _Right is this same string.
                CopyChars(GetStringBuffer((std.StringStorage*)@this) + *(int*)((nint)@this + 16),
                    GetStringPointer((std.StringStorage*)_Right) + (int)_Roff, _Count);
                SetStringEnd(@this, newSize);
            }
        }

        return @this;
    }

    internal static std.StringAllocator* ConstructStringAllocator(std.StringAllocator* @this, std.CharAllocator* _Right)
    {
        InitCharAllocator((std.CharAllocator*)@this, _Right);
        return @this;
    }

    internal static std.CharAllocator* RebindAllocator(std.CharAllocator* @this, std.CharAllocator* _Al)
    {
        CopyAllocator(_Al, @this);
        return @this;
    }

    internal static std.CharAllocator* CopyAllocator(std.CharAllocator* @this, std.CharAllocator* result)
    {
        InitCharAllocator(result, @this);
        return result;
    }

    internal static bool IntEquals(int* _Left, int* _Right)
    {
        return *_Left == *_Right;
    }

    /// <summary>
    /// -1 serves as the end-of-file value.
    /// </summary>
    internal static int GetEndOfFile()
    {
        return -1;
    }

    /// <summary>
    /// Bit 8 of the int at 68 is the frozen flag, and the pointer at 60 holds the end saved when
    /// freezing. Freezing an already frozen buffer, or unfreezing one that is not frozen, does
    /// nothing, so a second freeze never overwrites the saved end.
    /// </summary>
    internal static void FreezeStrStreamBuf(std.strstreambuf* @this, bool _Freezeit)
    {
        int* state = (int*)((nint)@this + 68);
        sbyte** savedEnd = (sbyte**)((nint)@this + 60);
        std.StreamBuffer* buffer = (std.StreamBuffer*)@this;

        if (_Freezeit && (*state & 8) == 0)
        {
            *state = *state | 8;
            *savedEnd = StreamBufFreeze(buffer);
            StreamBufSetRange(buffer, StreamBufGet(buffer), StreamBufPut(buffer), StreamBufEnd(buffer));
        }
        else if (!_Freezeit && (*state & 8) != 0)
        {
            *state = *state & -9;
            // And-ing with -9 clears only bit 8, because -9 has every other bit set. The end saved
            // at 60 is then restored.
            StreamBufSetRange(buffer, StreamBufGet(buffer), StreamBufPut(buffer), *savedEnd);
        }
    }

    /// <summary>
    /// Freezes the buffer before returning its base and leaves it frozen; FreezeStrStreamBuf with
    /// false undoes that.
    /// </summary>
    internal static sbyte* GetStrStreamBufText(std.strstreambuf* @this)
    {
        FreezeStrStreamBuf(@this, true);
        return StreamBufBase((std.StreamBuffer*)@this);
    }

    /// <summary>
    /// Sets the int at 56 to 32, stores _Mode at 68 and the end of the given area at 64. With a
    /// null _Gp, flag 4 is added and the 32 is raised to _Count only when _Count is larger: 100
    /// gives 100, 10 keeps 32.
    /// </summary>
    internal static void InitStrStreamBuf(std.strstreambuf* @this, long _Count, sbyte* _Gp, sbyte* _Pp, int _Mode)
    {
        std.StreamBuffer* buffer = (std.StreamBuffer*)@this;

        StreamBufReset(buffer);
        *(int*)((nint)@this + 56) = 32;
        *(int*)((nint)@this + 60) = 0;
        *(int*)((nint)@this + 64) = 0;
        *(int*)((nint)@this + 72) = 0;
        *(int*)((nint)@this + 76) = 0;
        *(int*)((nint)@this + 68) = _Mode;

        if (_Gp == null)
        {
            *(int*)((nint)@this + 68) = *(int*)((nint)@this + 68) | 4;
            if (*(int*)((nint)@this + 56) < _Count)
            {
                *(int*)((nint)@this + 56) = (int)_Count;
            }
        }
        else
        {
            uint length;
            // A negative _Count means 2147483647 bytes, 0 means scan to the first NUL (abc gives
            // 3), and any other value is used as given.
            if (_Count < 0L)
            {
                length = 2147483647u;
            }
            else if (_Count == 0L)
            {
                sbyte* end = _Gp;
                while (*end != 0)
                {
                    end = end + 1;
                }

                length = (uint)(int)((nint)end - (nint)_Gp);
            }
            else
            {
                length = (uint)_Count;
            }

            sbyte* getEnd = _Gp + (int)length;
            *(sbyte**)((nint)@this + 64) = getEnd;

            if (_Pp == null)
            {
                StreamBufSetAll(buffer, _Gp, _Gp, getEnd);
            }
            else
            {
                // Clamps _Pp into [_Gp, getEnd]: a _Pp before _Gp becomes _Gp, and one past getEnd
                // becomes getEnd.
                if (_Pp < _Gp)
                {
                    _Pp = _Gp;
                }
                else if (getEnd < _Pp)
                {
                    _Pp = getEnd;
                }

                // _Pp splits the area. StreamBufSetRange gets _Pp and getEnd, and StreamBufSetAll
                // gets _Gp, _Gp and _Pp; without a _Pp, StreamBufSetAll gets getEnd in that last
                // position.
                StreamBufSetRange(buffer, _Pp, getEnd);
                StreamBufSetAll(buffer, _Gp, _Gp, _Pp);
            }
        }
    }

    /// <summary>
    /// The stream's strstreambuf lives 4 bytes into the ostrstream. GetOStrStreamText and
    /// ResetOStrStream use the same offset.
    /// </summary>
    internal static void FreezeOStrStream(std.ostrstream* @this, bool _Freezeit)
    {
        FreezeStrStreamBuf((std.strstreambuf*)((nint)@this + 4), _Freezeit);
    }

    internal static sbyte* GetOStrStreamText(std.ostrstream* @this)
    {
        return GetStrStreamBufText((std.strstreambuf*)((nint)@this + 4));
    }

    /// <summary>
    /// Tears down the part at offset 96 with DestroyOStrStreamCore, then disposes the ios part at
    /// the same address.
    /// </summary>
    internal static void DisposeOStrStream(std.ostrstream* @this)
    {
        DestroyOStrStreamCore((std.ostrstream*)((nint)@this + 96));
        DisposeIos((std.IosStream*)((nint)@this + 96));
    }

    /// <summary>
    /// The logger argument is unused. The result is LoadLibraryA's handle, which is null when
    /// loading fails.
    /// </summary>
    internal static void* LoadLibraryFromLogger(FEDM_Logger* @this, sbyte* pszLibName)
    {
        void* library = null;
        library = (void*)LoadLibraryA(pszLibName);
        return library;
    }

    /// <summary>
    /// A null handle is skipped, so the result of a failed load can be passed back here.
    /// </summary>
    internal static void FreeLibraryFromLogger(FEDM_Logger* @this, void* pLib)
    {
        if (pLib != null)
        {
            FreeLibrary((HINSTANCE__*)pLib);
        }
    }

    /// <summary>
    /// Win32 GetProcAddress returns null when the library does not export the name.
    /// </summary>
    internal static void* GetProcAddressFromLogger(FEDM_Logger* @this, void* pLib, sbyte* szFctName)
    {
        return (void*)GetProcAddress((HINSTANCE__*)pLib, szFctName);
    }

    /// <summary>
    /// The ostrstream's A_0 is ignored, and 1 is passed on, which ResetStrStreamBuf also ignores.
    /// </summary>
    internal static void ResetOStrStream(std.ostrstream* @this, uint A_0)
    {
        ResetStrStreamBuf((std.strstreambuf*)((nint)@this + 4), 1u);
    }

    /// <summary>
    /// Zeroes the saved end, the end pointer at 64 and the ints at 72 and 76. The value at 56 and
    /// the mode at 68 are kept.
    /// </summary>
    internal static void ResetStrStreamBuf(std.strstreambuf* @this, uint A_0)
    {
        *(int*)((nint)@this + 60) = 0;
        *(int*)((nint)@this + 64) = 0;
        *(int*)((nint)@this + 72) = 0;
        *(int*)((nint)@this + 76) = 0;
    }

    /// <summary>
    /// Writes a one-byte bool at offset 387 of the reader.
    /// </summary>
    internal static void SetReaderFlag(FEDM_ISCReader* @this, bool bFlag)
    {
        *(bool*)((nint)@this + 387) = bFlag;
    }

    /// <summary>
    /// Returns the int at 60 plus 1 without storing it, so repeated calls give the same value. In
    /// the default unchecked context, int.MaxValue wraps to int.MinValue.
    /// </summary>
    internal static int GetManagerNextId(FEDM_ReaderManager* @this)
    {
        return *(int*)((nint)@this + 60) + 1;
    }

    /// <summary>
    /// Zeroes the first 32 bytes as eight ints.
    /// </summary>
    internal static void InitLogger(FEDM_Logger* @this, uint A_0)
    {
        *(int*)@this = 0;
        *(int*)((nint)@this + 4) = 0;
        *(int*)((nint)@this + 8) = 0;
        *(int*)((nint)@this + 12) = 0;
        *(int*)((nint)@this + 16) = 0;
        *(int*)((nint)@this + 20) = 0;
        *(int*)((nint)@this + 24) = 0;
        *(int*)((nint)@this + 28) = 0;
    }

    /// <summary>
    /// ReleaseLogger always runs, and the memory is deleted only when bit 0 of A_0 is set.
    /// </summary>
    internal static void* DisposeLogger(FEDM_Logger* @this, uint A_0)
    {
        ReleaseLogger(@this);
        if ((A_0 & 1u) != 0u)
        {
            delete((void*)@this);
        }

        return (void*)@this;
    }

    /// <summary>
    /// Only the int at offset 4 is cleared; offset 0 is left as it was.
    /// </summary>
    internal static void ResetReaderInfoReport(FedmIscReport_ReaderInfo* @this, uint A_0)
    {
        *(int*)((nint)@this + 4) = 0;
    }

    internal static void ResetReaderDiagnosticReport(FedmIscReport_ReaderDiagnostic* @this, uint A_0)
    {
        *(int*)((nint)@this + 4) = 0;
    }

    /// <summary>
    /// Byte distance from the start pointer at 0 to the end pointer at 4. An end 16 bytes past the
    /// start gives 16, and two null pointers give 0.
    /// </summary>
    internal static uint GetBufferSize(std.ByteVector* @this)
    {
        return (uint)(*(byte**)((nint)@this + 4) - *(byte**)@this);
    }

    /// <summary>
    /// Does not check bounds, so _Pos must be below GetBufferSize.
    /// </summary>
    internal static byte* GetBufferAt(std.ByteVector* @this, uint _Pos)
    {
        return *(byte**)@this + (int)_Pos;
    }

    /// <summary>
    /// Takes a value and does nothing with it.
    /// </summary>
    internal static void IgnoreValue(std.UnusedValue* A_0)
    {
    }
}
