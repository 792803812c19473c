/*
 * Builds a two-dimensional k-d tree, splitting on X at even depths and on Y at odd depths, and
 * finds the nearest point within a distance threshold. Construction sorts each sublist on its axis
 * and makes the median the node. A search descends first into the target's side, then into the
 * other side only if the splitting line is closer than the best distance so far. A point that is
 * the excluded vertex by reference is never returned, though it still steers the search.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace sharpReflex
{
    public class KDTree
    {
        private class Node
        {
            public PointD Point { get; set; }
            public Node Left { get; set; }
            public Node Right { get; set; }
            public int Depth { get; set; }

            public Node(PointD point, int depth)
            {
                Point = point;
                Depth = depth;
            }
        }

        Node root;

        public KDTree(IEnumerable<PointD> points)
        {

            // ToList copies the input, so sorting never reorders the caller's sequence.
            root = BuildTree(points.ToList(), 0);
        }

        private Node BuildTree(List<PointD> points, int depth)
        {
            if (points.Count == 0)
            {
                return null;
            }

            int axis = depth % 2;
            points.Sort((a, b) => axis == 0 ? a.X.CompareTo(b.X) : a.Y.CompareTo(b.Y));
            // With 5 points the median index is 2, leaving two points on each side. With 4 points
            // it is also 2, leaving two on the left and one on the right.
            int median = points.Count / 2;

            Node node = new Node(points[median], depth)
            {
                Left = BuildTree(points.Take(median).ToList(), depth + 1),
                Right = BuildTree(points.Skip(median + 1).ToList(), depth + 1)
            };

            return node;
        }

        public PointD FindNearest(PointD target, double distanciaUmbral, PointD verticeMoviendose)
        {
            // Returns null when the tree is empty or when no point other than the excluded vertex
            // lies within the threshold.
            return FindNearest(root, target, distanciaUmbral, verticeMoviendose, double.MaxValue)?.Point;
        }

        private Node FindNearest(Node node, PointD target, double distanciaUmbral, PointD verticeMoviendose, double bestDist)
        {
            if (node == null)
            {
                return null;
            }

            double d = ModuloReflex.Dist(target, node.Point);
            Node best = null;

            if (d < bestDist && d <= distanciaUmbral)
            {

                if (!ReferenceEquals(node.Point, verticeMoviendose))
                {
                    bestDist = d;
                    best = node;
                }

            }

            double diff = (node.Depth % 2 == 0) ? (target.X - node.Point.X) : (target.Y - node.Point.Y);
            Node branch1 = diff < 0 ? node.Left : node.Right;
            Node branch2 = diff < 0 ? node.Right : node.Left;

            Node result = FindNearest(branch1, target, distanciaUmbral, verticeMoviendose, bestDist);
            if (result != null)
            {
                double resultDist = ModuloReflex.Dist(target, result.Point);
                if (resultDist < bestDist)
                {
                    bestDist = resultDist;
                    best = result;
                }
            }

            // While bestDist is still MaxValue the other side is always searched. Once a match
            // exists, a splitting line farther away than that match cannot hide a closer point.
            if (Math.Abs(diff) < bestDist)
            {
                Node other = FindNearest(branch2, target, distanciaUmbral, verticeMoviendose, bestDist);
                if (other != null)
                {
                    double otherDist = ModuloReflex.Dist(target, other.Point);
                    if (otherDist < bestDist)
                    {
                        best = other;
                    }
                }
            }

            return best;
        }
    }
}
