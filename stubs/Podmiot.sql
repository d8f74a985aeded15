-- Stand-in for the ERP's company database (the host, not this project): only the tables and columns
-- that the project's SQL reads, designed from that SQL. Tests and tries insert their own rows.
CREATE TABLE IF NOT EXISTS Uzytkownicy (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Nazwa VARCHAR(50) NOT NULL,
    Haslo VARCHAR(50) NOT NULL
);

-- Stan: stock; Rezerwacja: reserved for customers; JednostkaZakupu: the purchase unit in base units.
CREATE TABLE IF NOT EXISTS Towary (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Symbol VARCHAR(40) NOT NULL,
    Nazwa VARCHAR(100) NOT NULL,
    Dostawca VARCHAR(100) NULL,
    Stan DECIMAL(12,4) NOT NULL DEFAULT 0,
    Rezerwacja DECIMAL(12,4) NOT NULL DEFAULT 0,
    StanMinimalny DECIMAL(12,4) NOT NULL DEFAULT 0,
    JednostkaZakupu DECIMAL(12,4) NOT NULL DEFAULT 1
);

-- Open supplier orders (ZD): what is ordered and not yet delivered.
CREATE TABLE IF NOT EXISTS ZamowieniaOtwarte (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    TowarId INT NOT NULL,
    Ilosc DECIMAL(12,4) NOT NULL
);

CREATE TABLE IF NOT EXISTS Sprzedaz (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    TowarId INT NOT NULL,
    Data DATE NOT NULL,
    Ilosc DECIMAL(12,4) NOT NULL
);
