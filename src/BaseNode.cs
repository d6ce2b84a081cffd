namespace ClrWrapperLib
{
    /// <summary>
    /// Managed mirror of a native node, linked as a first-child and next-sibling tree.
    /// </summary>
    public class BaseNode
    {
        protected unsafe Node* m_pNode;
        /// <summary>
        /// Plain references only; no getter here changes the links.
        /// </summary>
        protected BaseNode          parent;
        protected BaseNode          child;
        protected BaseNode          next;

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
    }

}
