// Stand-in for the native client library ElleviaDBI (not available): the parent of a registry node
// (null for the root), which part 011's ElleviaRegNode.ParentNode reads.
#include "dbi.h"

using namespace dbi;

extern "C"
{
  Node* ElleviaRegNode_ParentNode(Node* n) { return n->Parent; }
}
