-- The products that Form1 lists and prints labels for.
CREATE TABLE IF NOT EXISTS produto (
    codigo      varchar(20) PRIMARY KEY,
    nome        varchar(120) NOT NULL,
    preco_venda numeric(12,2) NOT NULL
);
