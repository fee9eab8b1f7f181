// Stand-in for the Piglet parser generator (not served by any package registry): an LALR(1)
// table built from the configured grammar (LR(1) states merged by their cores), and the parser
// that runs the configured reduce functions on it.
using System;
using System.Collections.Generic;
using System.Linq;
using Piglet.Lexer;
using Piglet.Parser.Configuration;

namespace Piglet.Parser
{
    public class ParseException : Exception
    {
        public ParseException(string message, ILexerState lexerState) : base(message)
        {
            LexerState = lexerState;
        }

        public ILexerState LexerState { get; }
    }

    internal sealed class LrParser<T> : IParser<T>
    {
        private const int Accept = int.MaxValue;
        private readonly List<Terminal<T>> _tokens;
        private readonly List<Production<T>> _productions;
        private readonly Lexer.Lexer _lexer;
        private readonly int _eof;
        private readonly int[] _left;
        private readonly int[][] _right;
        // Actions: shift to state s is s + 1, reduce by production p is -(p + 1).
        private readonly List<Dictionary<int, int>> _actions = new List<Dictionary<int, int>>();
        private readonly List<Dictionary<int, int>> _gotos = new List<Dictionary<int, int>>();

        public LrParser(List<Terminal<T>> tokens, List<NonTerminal<T>> nonTerminals, List<Production<T>> productions, NonTerminal<T> start)
        {
            _tokens = tokens;
            _productions = productions;
            _lexer = new Lexer.Lexer(tokens.Select(t => t.Regex).ToList());
            _eof = tokens.Count;
            for (var i = 0; i < tokens.Count; i++)
                tokens[i].Index = i;
            for (var i = 0; i < nonTerminals.Count; i++)
                nonTerminals[i].Index = _eof + 1 + i;

            // Production n (one past the configured ones) is the augmented start: S' -> start.
            var count = productions.Count + 1;
            _left = new int[count];
            _right = new int[count][];
            for (var p = 0; p < productions.Count; p++)
            {
                _left[p] = productions[p].Left.Index;
                _right[p] = productions[p].Right.Select(s => s.Index).ToArray();
            }
            _left[count - 1] = _eof + 1 + nonTerminals.Count;
            _right[count - 1] = new[] { start.Index };
            BuildTables(_eof + 2 + nonTerminals.Count);
        }

        private bool IsTerminal(int symbol) => symbol <= _eof;

        private void BuildTables(int symbolCount)
        {
            var nullable = new bool[symbolCount];
            var first = new HashSet<int>[symbolCount];
            for (var s = 0; s < symbolCount; s++)
                first[s] = IsTerminal(s) ? new HashSet<int> { s } : new HashSet<int>();
            for (var changed = true; changed;)
            {
                changed = false;
                for (var p = 0; p < _left.Length; p++)
                {
                    var allNullable = true;
                    foreach (var s in _right[p])
                    {
                        var before = first[_left[p]].Count;
                        first[_left[p]].UnionWith(first[s]);
                        changed |= first[_left[p]].Count != before;
                        if (!nullable[s]) { allNullable = false; break; }
                    }
                    if (allNullable && !nullable[_left[p]])
                        changed = nullable[_left[p]] = true;
                }
            }

            // Kernels map an item (production << 16 | dot) to its lookaheads.
            var kernels = new List<Dictionary<int, HashSet<int>>>();
            var transitions = new List<Dictionary<int, int>>();
            var byCore = new Dictionary<string, int>();
            var queue = new Queue<int>();
            var queued = new HashSet<int>();
            void Enqueue(int state) { if (queued.Add(state)) queue.Enqueue(state); }

            kernels.Add(new Dictionary<int, HashSet<int>> { { (_left.Length - 1) << 16, new HashSet<int> { _eof } } });
            transitions.Add(new Dictionary<int, int>());
            byCore.Add(Core(kernels[0]), 0);
            Enqueue(0);
            while (queue.Count > 0)
            {
                var state = queue.Dequeue();
                queued.Remove(state);
                var next = new Dictionary<int, Dictionary<int, HashSet<int>>>();
                foreach (var item in Closure(kernels[state], nullable, first))
                {
                    int p = item.Key >> 16, dot = item.Key & 0xFFFF;
                    if (dot == _right[p].Length)
                        continue;
                    var symbol = _right[p][dot];
                    if (!next.TryGetValue(symbol, out var kernel))
                        next.Add(symbol, kernel = new Dictionary<int, HashSet<int>>());
                    kernel.Add(item.Key + 1, new HashSet<int>(item.Value));
                }
                foreach (var edge in next)
                {
                    var core = Core(edge.Value);
                    if (byCore.TryGetValue(core, out var target))
                    {
                        var grew = false;
                        foreach (var item in edge.Value)
                        {
                            var before = kernels[target][item.Key].Count;
                            kernels[target][item.Key].UnionWith(item.Value);
                            grew |= kernels[target][item.Key].Count != before;
                        }
                        if (grew)
                            Enqueue(target);
                    }
                    else
                    {
                        target = kernels.Count;
                        kernels.Add(edge.Value);
                        transitions.Add(new Dictionary<int, int>());
                        byCore.Add(core, target);
                        Enqueue(target);
                    }
                    transitions[state][edge.Key] = target;
                }
            }

            for (var state = 0; state < kernels.Count; state++)
            {
                var actions = new Dictionary<int, int>();
                var gotos = new Dictionary<int, int>();
                foreach (var edge in transitions[state])
                {
                    if (IsTerminal(edge.Key))
                        actions.Add(edge.Key, edge.Value + 1);
                    else
                        gotos.Add(edge.Key, edge.Value);
                }
                foreach (var item in Closure(kernels[state], nullable, first))
                {
                    int p = item.Key >> 16, dot = item.Key & 0xFFFF;
                    if (dot != _right[p].Length)
                        continue;
                    var action = p == _left.Length - 1 ? Accept : -(p + 1);
                    foreach (var lookahead in item.Value)
                    {
                        if (actions.TryGetValue(lookahead, out var existing) && existing != action)
                            throw new InvalidOperationException("Grammar conflict on " + Name(lookahead) + " in state " + state);
                        actions[lookahead] = action;
                    }
                }
                _actions.Add(actions);
                _gotos.Add(gotos);
            }
        }

        private static string Core(Dictionary<int, HashSet<int>> kernel)
        {
            return string.Join(",", kernel.Keys.OrderBy(k => k));
        }

        private Dictionary<int, HashSet<int>> Closure(Dictionary<int, HashSet<int>> kernel, bool[] nullable, HashSet<int>[] first)
        {
            var items = kernel.ToDictionary(i => i.Key, i => new HashSet<int>(i.Value));
            var work = new Stack<int>(items.Keys);
            while (work.Count > 0)
            {
                var item = work.Pop();
                int p = item >> 16, dot = item & 0xFFFF;
                if (dot == _right[p].Length || IsTerminal(_right[p][dot]))
                    continue;
                var lookaheads = new HashSet<int>();
                var restNullable = true;
                for (var i = dot + 1; i < _right[p].Length && restNullable; i++)
                {
                    lookaheads.UnionWith(first[_right[p][i]]);
                    restNullable = nullable[_right[p][i]];
                }
                if (restNullable)
                    lookaheads.UnionWith(items[item]);
                for (var q = 0; q < _left.Length; q++)
                {
                    if (_left[q] != _right[p][dot])
                        continue;
                    var key = q << 16;
                    if (!items.TryGetValue(key, out var existing))
                        items.Add(key, existing = new HashSet<int>());
                    var before = existing.Count;
                    existing.UnionWith(lookaheads);
                    if (existing.Count != before || before == 0)
                        work.Push(key);
                }
            }
            return items;
        }

        private string Name(int terminal) => terminal == _eof ? "end of input" : _tokens[terminal].DebugName;

        public T Parse(string input)
        {
            var lexerState = new LexerState();
            var states = new Stack<int>();
            var values = new Stack<T>();
            states.Push(0);
            using (var tokens = _lexer.Tokenize(input, lexerState).GetEnumerator())
            {
                tokens.MoveNext();
                while (true)
                {
                    var token = tokens.Current;
                    var terminal = token.Item1 < 0 ? _eof : token.Item1;
                    if (!_actions[states.Peek()].TryGetValue(terminal, out var action))
                    {
                        var expected = string.Join(", ", _actions[states.Peek()].Keys.Select(Name));
                        throw new ParseException("Unexpected " + (terminal == _eof ? Name(terminal) : "'" + token.Item2 + "'") + ". Expected " + expected, lexerState);
                    }
                    if (action == Accept)
                        return values.Pop();
                    if (action > 0)
                    {
                        states.Push(action - 1);
                        values.Push(_tokens[terminal].OnParse(token.Item2));
                        tokens.MoveNext();
                        continue;
                    }

                    var p = -action - 1;
                    var arguments = new T[_right[p].Length];
                    for (var i = arguments.Length - 1; i >= 0; i--)
                    {
                        states.Pop();
                        arguments[i] = values.Pop();
                    }
                    values.Push(_productions[p].Reduce(arguments));
                    states.Push(_gotos[states.Peek()][_left[p]]);
                }
            }
        }
    }
}
