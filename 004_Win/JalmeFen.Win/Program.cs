namespace JalmeFen.Win { static class Program { static void Main() { } } }
