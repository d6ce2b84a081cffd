/*
 * Wraps one unmanaged scene node and mirrors its tree links in managed fields. setChild and
 * setNext update parent, child and next here, then pass the same link to the native node, so both
 * sides describe one tree.
 */
namespace ClrWrapperLib
{
    public class BaseNode
    {
        protected unsafe Node* m_pNode;
        protected BaseNode          parent;
        protected BaseNode          child;
        protected BaseNode          next;

        public unsafe BaseNode()
        {
            m_pNode = Module1.CLI_Nodecreate();
        }

        protected unsafe BaseNode( Node* a_pNode )
        {
            m_pNode = a_pNode;
        }

        public unsafe Node* getUnmanagedNode()
        {
            return m_pNode;
        }

        public BaseNode getParent()
        {
            return parent;
        }

        public BaseNode getChild()
        {
            return child;
        }

        public BaseNode getNext()
        {
            return next;
        }

        public unsafe void         setChild( BaseNode a_pBaseNode )
        {
            child = a_pBaseNode;
            // The child's parent becomes this node, so getParent can walk up from it.
            a_pBaseNode.parent = this;
            Module1.CLI_Nodeset_child( m_pNode, a_pBaseNode.getUnmanagedNode() );
        }

        public unsafe void         setNext( BaseNode a_pBaseNode )
        {
            next = a_pBaseNode;
            // A sibling takes this node's parent, not this node. If setNext runs before this node
            // has a parent, the sibling's parent stays null. The argument must not be null, since
            // it is dereferenced.
            a_pBaseNode.parent = parent;
            Module1.CLI_Nodeset_next( m_pNode, a_pBaseNode.getUnmanagedNode() );
        }
    }

}
