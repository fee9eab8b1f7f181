// Stand-in for the Piglet parser generator (not served by any package registry): the grammar
// configuration members that Garvovex.RulesEngine calls. Terminals are regexes with a value
// function; literal strings in productions become terminals of their own.
using System;
using System.Collections.Generic;
using Piglet.Parser.Configuration;

namespace Piglet.Parser.Configuration
{
    public interface ITerminal<T>
    {
        string DebugName { get; set; }
    }

    public interface INonTerminal<T>
    {
        /// <summary>Parts are ITerminal, INonTerminal or literal strings.</summary>
        IProduction<T> AddProduction(params object[] parts);
    }

    public interface IProduction<T>
    {
        void SetReduceFunction(Func<T[], T> reduce);
        void SetReduceToIndex(int index);
    }

    public interface IParserConfigurator<T>
    {
        ITerminal<T> CreateTerminal(string regex, Func<string, T> onParse);
        INonTerminal<T> CreateNonTerminal();
        IParser<T> CreateParser();
    }

    internal abstract class Symbol<T>
    {
        public int Index;
        public string DebugName { get; set; }
    }

    internal sealed class Terminal<T> : Symbol<T>, ITerminal<T>
    {
        public string Regex;
        public Func<string, T> OnParse;
    }

    internal sealed class NonTerminal<T> : Symbol<T>, INonTerminal<T>
    {
        private readonly ParserConfigurator<T> _configurator;

        public NonTerminal(ParserConfigurator<T> configurator)
        {
            _configurator = configurator;
        }

        public IProduction<T> AddProduction(params object[] parts)
        {
            var production = new Production<T> { Left = this, Right = new Symbol<T>[parts.Length] };
            for (var i = 0; i < parts.Length; i++)
                production.Right[i] = parts[i] as string is string literal ? _configurator.Literal(literal) : (Symbol<T>)parts[i];
            _configurator.Productions.Add(production);
            return production;
        }
    }

    internal sealed class Production<T> : IProduction<T>
    {
        public NonTerminal<T> Left;
        public Symbol<T>[] Right;
        public Func<T[], T> Reduce = p => default(T);

        public void SetReduceFunction(Func<T[], T> reduce)
        {
            Reduce = reduce;
        }

        public void SetReduceToIndex(int index)
        {
            Reduce = p => p[index];
        }
    }

    internal sealed class ParserConfigurator<T> : IParserConfigurator<T>
    {
        public readonly List<Terminal<T>> Terminals = new List<Terminal<T>>();
        public readonly Dictionary<string, Terminal<T>> Literals = new Dictionary<string, Terminal<T>>();
        public readonly List<NonTerminal<T>> NonTerminals = new List<NonTerminal<T>>();
        public readonly List<Production<T>> Productions = new List<Production<T>>();

        public ITerminal<T> CreateTerminal(string regex, Func<string, T> onParse)
        {
            var terminal = new Terminal<T> { Regex = regex, OnParse = onParse, DebugName = regex };
            Terminals.Add(terminal);
            return terminal;
        }

        public Terminal<T> Literal(string text)
        {
            if (!Literals.TryGetValue(text, out var terminal))
                Literals.Add(text, terminal = new Terminal<T> { Regex = System.Text.RegularExpressions.Regex.Escape(text), OnParse = s => default(T), DebugName = "'" + text + "'" });
            return terminal;
        }

        public INonTerminal<T> CreateNonTerminal()
        {
            var nonTerminal = new NonTerminal<T>(this);
            NonTerminals.Add(nonTerminal);
            return nonTerminal;
        }

        /// <summary>The first nonterminal created is the start symbol.</summary>
        public IParser<T> CreateParser()
        {
            var start = NonTerminals[0];
            // Literals lex before configured terminals, earlier ones before later ones.
            var tokens = new List<Terminal<T>>(Literals.Values);
            tokens.AddRange(Terminals);
            return new LrParser<T>(tokens, NonTerminals, Productions, start);
        }
    }
}

namespace Piglet.Parser
{
    public static class ParserFactory
    {
        public static IParserConfigurator<T> Configure<T>()
        {
            return new ParserConfigurator<T>();
        }
    }

    public interface IParser<T>
    {
        T Parse(string input);
    }
}
