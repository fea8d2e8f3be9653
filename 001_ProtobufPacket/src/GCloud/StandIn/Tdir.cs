// Stand-in for the GCloud directory (Tdir) service: plain, as a device without the service: no Tdir instance is made, so server lists come from elsewhere; the tree types keep the values set.
using System.Collections.Generic;

namespace GCloud
{
    public class Result
    {
        public int ErrorCode;

        public bool IsSuccess()
        {
            return ErrorCode == 0;
        }
    }

    public class TdirInitInfo : ApolloBufferBase
    {
        public string Url = string.Empty;
        public string OpenID = string.Empty;
    }

    public class TreeNodeBase
    {
        public int Id;
        public int ParentId;
        public string Name = string.Empty;
    }

    public class TreeCustomData
    {
        public int Attr1;
        public string UserData = string.Empty;
    }

    public class LeafNode : TreeNodeBase
    {
        public string Url = string.Empty;
        public TreeNodeFlag Flag;
        public TreeNodeTag Tag;
        public TreeCustomData CustomData;
    }

    public class NodeWrapper
    {
        private readonly TreeNodeBase m_node;

        public NodeWrapper(TreeNodeBase node)
        {
            m_node = node;
        }

        public TreeNodeBase GetNode()
        {
            return m_node;
        }

        public bool IsLeaf()
        {
            return m_node is LeafNode;
        }

        public LeafNode Leaf
        {
            get { return m_node as LeafNode; }
        }
    }

    public class TreeInfo
    {
        public List<NodeWrapper> NodeList = new List<NodeWrapper>();
    }

    public static class TdirFactory
    {
        public static ITdir CreateInstance()
        {
            return null;
        }
    }
}
