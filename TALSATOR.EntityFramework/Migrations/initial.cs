/*
 * Builds and removes the application's whole SQLite schema as one Entity Framework Core migration.
 * Up first creates an integer-keyed group of tables (items, invoices, charge lines, transfers,
 * work orders and ordre_* order records) and gives every foreign-key column in it an index. It
 * then creates a text-keyed group of lookup, doctor, patient and visit tables, seeds Frequencies,
 * Governorates and Possibilities, and indexes that group. Down drops the same 40 tables: first the
 * text-keyed group, child before parent, while foreign keys are enforced, then the integer-keyed
 * group with enforcement off for the connection and restored at the end. Any table added to Up
 * also has to be dropped in Down.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Sqlite;
using TALSATOR.EntityFrameWork;

#nullable disable

namespace TALSATOR.EntityFramework.Migrations
{
    /// <inheritdoc />
    public partial class initial : Migration
    {
        /// <summary>
        /// Creates the tables in two groups. The first group has foreign keys that point in both
        /// directions between its tables. That works because SQLite accepts a foreign key to a
        /// table that does not exist yet and checks it only when rows are written. The second group
        /// is ordered so that each parent table is created before its children. The seed rows are
        /// inserted after their tables exist and before the second group's indexes. Each
        /// foreign-key column gets its index only after all the tables it joins have been created.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // DItems and Invoices reference each other. An invoice needs a client DItem through
            // FkClientID; a DItem names its invoice through FKInvoiceID, which the client item
            // leaves empty, so the client is written first. DItems and Transfers form the same
            // loop, broken the same way by the optional FKTransferID.
            migrationBuilder.CreateTable(
                name: "DItems",
                columns: table => new
                {
                    DItem_ID = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    JsonValues = table.Column<string>(type: "TEXT", nullable: true),
                    DefinitionID = table.Column<int>(type: "INT(8)", nullable: false),
                    FKInvoiceID = table.Column<int>(type: "INT", nullable: true),
                    CreatedDate = table.Column<DateTime>(type: "TIMESTAMP", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP\n"),
                    LastModified = table.Column<DateTime>(type: "TIMESTAMP", nullable: true),
                    IsValuesChanged = table.Column<bool>(type: "INT", nullable: false),
                    LinkedItemID = table.Column<int>(type: "INT", nullable: true),
                    FKTransferID = table.Column<int>(type: "INT", nullable: true)
                },
                constraints: table =>
                {
                    // DItem_ID is declared with the exact type name INTEGER, which is what SQLite
                    // needs to make a primary key an alias of the rowid. With the Autoincrement
                    // annotation the provider adds AUTOINCREMENT, so new ids come from the
                    // sqlite_sequence table and are not reused after the highest row is deleted.
                    // Every integer key in this group uses the same INTEGER spelling, even where
                    // the plain columns use INT. A column declared INT gets INTEGER affinity but
                    // would not become a rowid alias.
                    table.PrimaryKey("PK_DItems", x => x.DItem_ID);
                    // Each DItem must name an existing Definitions row, and deleting that
                    // definition deletes its items. The cascade then follows the keys that point
                    // at DItems: a deleted item cascades to its Invoices and Transfers, and each
                    // deleted invoice cascades to its charge lines and to the items that name it.
                    // The whole delete fails if it reaches a Restrict key that still has rows,
                    // such as a WorkOrders reference.
                    table.ForeignKey(
                        name: "FK_DItems_Definitions_DefinitionID",
                        column: x => x.DefinitionID,
                        principalTable: "Definitions",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                    // FKInvoiceID is nullable, so an item can belong to no invoice. A null
                    // FKInvoiceID is never checked against Invoices. When it is set, deleting the
                    // invoice deletes the item as well. For example, removing invoice 7 deletes
                    // every DItem with FKInvoiceID 7, together with the InvoiceCharge rows of
                    // invoice 7.
                    table.ForeignKey(
                        name: "FK_DItems_Invoices_FKInvoiceID",
                        column: x => x.FKInvoiceID,
                        principalTable: "Invoices",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // LinkedItemID points at another row of this same table. Restrict makes SQLite
                    // refuse at once to delete an item while any other item links to it. The link
                    // has to be set to NULL, or the linking item deleted, before the linked item
                    // can go.
                    table.ForeignKey(
                        name: "FK_DItems_DItems_LinkedItemID",
                        column: x => x.LinkedItemID,
                        principalTable: "DItems",
                        principalColumn: "DItem_ID",
                        onDelete: ReferentialAction.Restrict);
                    // FKTransferID is optional and uses Restrict, so a transfer cannot be deleted
                    // while any item still names it. Transfers cascades from DItems through its
                    // FkClientID. So deleting a client item whose transfer is still named by other
                    // items fails as a whole and does not remove the transfer.
                    table.ForeignKey(
                        name: "FK_DItems_Transfers_FKTransferID",
                        column: x => x.FKTransferID,
                        principalTable: "Transfers",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Restrict);
                });

            // FinalCharges is a DOUBLE column, which gives it REAL affinity, so amounts are binary
            // floating point: 0.1 plus 0.2 is stored as 0.30000000000000004, not exactly 0.3.
            // CreatedDate defaults to CURRENT_TIMESTAMP, which SQLite fills with UTC text in
            // YYYY-MM-DD HH:MM:SS form, but only when an insert leaves the column out. Because the
            // column is nullable, an insert that passes NULL keeps NULL.
            migrationBuilder.CreateTable(
                name: "Invoices",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    FkClientID = table.Column<int>(type: "INT", nullable: false),
                    FinalCharges = table.Column<double>(type: "DOUBLE", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TIMESTAMP", nullable: true, defaultValueSql: "CURRENT_TIMESTAMP"),
                    LastModified = table.Column<DateTime>(type: "TIMESTAMP", nullable: true),
                    ReleaseDate = table.Column<DateTime>(type: "TIMESTAMP", nullable: true),
                    SubmittedDate = table.Column<DateTime>(type: "TIMESTAMP", nullable: true)
                },
                constraints: table =>
                {
                    // Id follows the same INTEGER autoincrement pattern as DItems, so invoice
                    // numbers only grow and are not handed out again after a delete.
                    table.PrimaryKey("PK_Invoices", x => x.Id);
                    // Deleting the client item deletes its invoices. Those deletes carry on to
                    // each invoice's InvoiceCharge rows and to the DItems that name the invoice.
                    // InvoiceSpecialCharges and WorkOrders use Restrict toward Invoices, so a
                    // client item cannot be deleted while any of its invoices still has such rows.
                    table.ForeignKey(
                        name: "FK_Invoices_DItems_FkClientID",
                        column: x => x.FkClientID,
                        principalTable: "DItems",
                        principalColumn: "DItem_ID",
                        onDelete: ReferentialAction.Cascade);
                });

            // Quantity and Discount are NOT NULL with no default in the database, so every insert
            // has to supply both. Both are REAL-affinity DOUBLE columns, and the schema places no
            // range on them, so negative or zero values are accepted. FkItemID is optional, while
            // FkInvoiceID is required.
            migrationBuilder.CreateTable(
                name: "InvoiceCharge",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    FkItemID = table.Column<int>(type: "INT", nullable: true),
                    Quantity = table.Column<double>(type: "DOUBLE", nullable: false),
                    Discount = table.Column<double>(type: "DOUBLE", nullable: false),
                    FkInvoiceID = table.Column<int>(type: "INT", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TIMESTAMP", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP", comment: "Order No"),
                    LastModified = table.Column<DateTime>(type: "TIMESTAMP", nullable: true)
                },
                constraints: table =>
                {
                    // A charge line's identity is only its own autoincrement Id. Nothing makes an
                    // item unique within one invoice, so the same item can appear on two lines of
                    // the same invoice.
                    table.PrimaryKey("PK_InvoiceCharge", x => x.Id);
                    // Each charge line belongs to exactly one invoice and is deleted together with
                    // it, whether the invoice is removed directly or through the cascade from its
                    // client item.
                    table.ForeignKey(
                        name: "FK_InvoiceCharge_Invoices_FkInvoiceID",
                        column: x => x.FkInvoiceID,
                        principalTable: "Invoices",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // The item a charge line names cannot be deleted while the line exists. A null
                    // FkItemID is not checked at all, because SQLite skips foreign-key checks on
                    // null child values.
                    table.ForeignKey(
                        name: "FK_InvoiceCharge_DItems_FkItemID",
                        column: x => x.FkItemID,
                        principalTable: "DItems",
                        principalColumn: "DItem_ID",
                        onDelete: ReferentialAction.Restrict);
                });

            // FkInvoice is nullable, so a special-charge row can exist without any invoice. Notes
            // is declared NVARCHAR, which SQLite turns into TEXT affinity with no length limit.
            // Discount and AdditionalCharge are NOT NULL with no default, so every insert has to
            // supply both.
            migrationBuilder.CreateTable(
                name: "InvoiceSpecialCharges",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    FkInvoice = table.Column<int>(type: "INT", nullable: true),
                    Discount = table.Column<double>(type: "DOUBLE", nullable: false),
                    AdditionalCharge = table.Column<double>(type: "DOUBLE", nullable: false),
                    Notes = table.Column<string>(type: "NVARCHAR", nullable: true),
                    CreatedDate = table.Column<DateTime>(type: "TIMESTAMP", nullable: true, defaultValueSql: "CURRENT_TIMESTAMP"),
                    LastModified = table.Column<DateTime>(type: "TIMESTAMP", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_InvoiceSpecialCharges", x => x.Id);
                    // Restrict here means an invoice's special charges must be deleted, or
                    // detached by setting FkInvoice to NULL, before the invoice itself can be
                    // deleted. This holds whether the invoice delete is direct or comes through
                    // the cascade from its client item.
                    table.ForeignKey(
                        name: "FK_InvoiceSpecialCharges_Invoices_FkInvoice",
                        column: x => x.FkInvoice,
                        principalTable: "Invoices",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // The ordre_* tables in this block have no foreign keys. Columns such as sr_ID are
            // plain integers, so SQLite accepts any value, even one with no matching row, and
            // deleting a row elsewhere leaves these rows in place. The booleans are declared
            // TINYINT(1), which gives INTEGER affinity, and the provider writes them as 0 or 1.
            // deleted is NOT NULL with no default, so every insert has to give it.
            migrationBuilder.CreateTable(
                name: "ordre_attachs",
                columns: table => new
                {
                    id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    sr_ID = table.Column<int>(type: "INT", nullable: true),
                    filename = table.Column<string>(type: "TEXT", nullable: true),
                    description = table.Column<string>(type: "TEXT", nullable: true),
                    isTransaction = table.Column<bool>(type: "TINYINT(1)", nullable: false),
                    isStamping = table.Column<bool>(type: "TINYINT(1)", nullable: false),
                    size = table.Column<int>(type: "INT", nullable: true),
                    path = table.Column<string>(type: "TEXT", nullable: true),
                    fullFileName = table.Column<string>(type: "TEXT", nullable: true),
                    createdDate = table.Column<DateTime?>(type: "TIMESTAMP", nullable: true),
                    createdId = table.Column<int?>(type: "INT", nullable: true),
                    createdName = table.Column<string>(type: "TEXT", nullable: true),
                    updateddDate = table.Column<DateTime?>(type: "TIMESTAMP", nullable: true),
                    updatedId = table.Column<int?>(type: "INT", nullable: true),
                    updatedName = table.Column<string>(type: "TEXT", nullable: true),
                    deleted = table.Column<bool>(type: "TINYINT(1)", nullable: false)
                },
                constraints: table => table.PrimaryKey("PK_ordre_attachs", x => x.id));

            // device_id and status are free text, and softReset is an optional integer. As in
            // ordre_attachs, sr_id is not tied to any table by a constraint or an index, so
            // finding the devices for one sr_id means scanning the whole table.
            migrationBuilder.CreateTable(
                name: "ordre_devices",
                columns: table => new
                {
                    id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    sr_id = table.Column<int>(type: "INT", nullable: true),
                    device_id = table.Column<string>(type: "TEXT", nullable: true),
                    status = table.Column<string>(type: "TEXT", nullable: true),
                    softReset = table.Column<int>(type: "INT", nullable: true),
                    createdDate = table.Column<DateTime?>(type: "TIMESTAMP", nullable: true),
                    createdId = table.Column<int?>(type: "INT", nullable: true),
                    createdName = table.Column<string>(type: "TEXT", nullable: true),
                    updateddDate = table.Column<DateTime?>(type: "TIMESTAMP", nullable: true),
                    updatedId = table.Column<int?>(type: "INT", nullable: true),
                    updatedName = table.Column<string>(type: "TEXT", nullable: true),
                    deleted = table.Column<bool>(type: "TINYINT(1)", nullable: false)
                },
                constraints: table => table.PrimaryKey("PK_ordre_devices", x => x.id));

            // operationId ties rows to an operation only by value. It has no constraint and no
            // index, so a lookup by operationId scans the table. status is a nullable integer with
            // no lookup table behind it.
            migrationBuilder.CreateTable(
                name: "ordre_infoes",
                columns: table => new
                {
                    id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    operationId = table.Column<int>(type: "INT", nullable: true),
                    partName = table.Column<string>(type: "TEXT", nullable: true),
                    process = table.Column<string>(type: "TEXT", nullable: true),
                    infoItem = table.Column<string>(type: "TEXT", nullable: true),
                    status = table.Column<int>(type: "INT", nullable: true),
                    createdDate = table.Column<DateTime?>(type: "TIMESTAMP", nullable: true),
                    createdId = table.Column<int?>(type: "INT", nullable: true),
                    createdName = table.Column<string>(type: "TEXT", nullable: true),
                    updateddDate = table.Column<DateTime?>(type: "TIMESTAMP", nullable: true),
                    updatedId = table.Column<int?>(type: "INT", nullable: true),
                    updatedName = table.Column<string>(type: "TEXT", nullable: true),
                    deleted = table.Column<bool>(type: "TINYINT(1)", nullable: false)
                },
                constraints: table => table.PrimaryKey("PK_ordre_infoes", x => x.id));

            // currentQty and newQty are stored as TEXT, so they sort and compare as strings unless
            // the query casts them. Ordering by currentQty puts '10' before '9'. defective is NOT
            // NULL with no default, so every insert has to give it.
            migrationBuilder.CreateTable(
                name: "ordre_parts",
                columns: table => new
                {
                    id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    operationId = table.Column<int>(type: "INT", nullable: true),
                    partName = table.Column<string>(type: "TEXT", nullable: true),
                    status = table.Column<int>(type: "INT", nullable: true),
                    defective = table.Column<bool>(type: "TINYINT(1)", nullable: false),
                    currentQty = table.Column<string>(type: "TEXT", nullable: true),
                    newQty = table.Column<string>(type: "TEXT", nullable: true),
                    replacedOld = table.Column<string>(type: "TEXT", nullable: true),
                    reason = table.Column<string>(type: "TEXT", nullable: true),
                    createdDate = table.Column<DateTime?>(type: "TIMESTAMP", nullable: true),
                    createdId = table.Column<int?>(type: "INT", nullable: true),
                    createdName = table.Column<string>(type: "TEXT", nullable: true),
                    updateddDate = table.Column<DateTime?>(type: "TIMESTAMP", nullable: true),
                    updatedId = table.Column<int?>(type: "INT", nullable: true),
                    updatedName = table.Column<string>(type: "TEXT", nullable: true),
                    deleted = table.Column<bool>(type: "TINYINT(1)", nullable: false)
                },
                constraints: table => table.PrimaryKey("PK_ordre_parts", x => x.id));

            // createdDatev, workflowFK and workflowTypeFK are NOT NULL with no database default,
            // so every event row has to supply all three. Neither workflowFK nor workflowTypeFK is
            // backed by a foreign key or an index, and srID is unconstrained and nullable.
            migrationBuilder.CreateTable(
                name: "ordreevents",
                columns: table => new
                {
                    id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    srID = table.Column<int>(type: "INT", nullable: true),
                    valuesv = table.Column<string>(type: "TEXT", nullable: true),
                    createdDatev = table.Column<DateTime>(type: "TIMESTAMP", nullable: false),
                    userIDv = table.Column<int>(type: "INT", nullable: true),
                    workflowFK = table.Column<int>(type: "INT", nullable: false),
                    workflowTypeFK = table.Column<int>(type: "INT", nullable: false)
                },
                constraints: table => table.PrimaryKey("PK_ordreevents", x => x.id));

            // Each value row must belong to an existing Definition and is deleted with it.
            migrationBuilder.CreateTable(
                name: "Values",
                columns: table => new
                {
                    ID = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Text = table.Column<string>(type: "NVARCHAR", nullable: true),
                    DefinitionId = table.Column<int>(type: "INT", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TIMESTAMP", nullable: true, defaultValueSql: "CURRENT_TIMESTAMP"),
                    LastModified = table.Column<DateTime>(type: "TIMESTAMP", nullable: true)
                },
                constraints: table =>
                {
                    // Text is declared NVARCHAR, so it gets TEXT affinity with no length limit. A
                    // definition can have any number of value rows, and the same text can repeat,
                    // because there is no unique index.
                    table.PrimaryKey("PK_Values", x => x.ID);
                    table.ForeignKey(
                        name: "FK_Values_Definitions_DefinitionId",
                        column: x => x.DefinitionId,
                        principalTable: "Definitions",
                        principalColumn: "ID",
                        onDelete: ReferentialAction.Cascade);
                });

            // Holds order records. Status, priority, source type and asset type are foreign keys
            // to ordre_* lookup tables. Other id-like columns, such as assigneF_KEY,
            // taskServiceId, requestTypeId and legacyId, have no constraint. Many columns are NOT
            // NULL with no default, among them StartDate, Direction, createdDate, createdId,
            // updateddDate, updatedId, FinancialStatus, FinancialApproval and OrderOrigin, so an
            // insert that leaves any of them out fails.
            migrationBuilder.CreateTable(
                name: "ordres",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    assigneF_KEY = table.Column<int>(type: "INT", nullable: true),
                    StartDate = table.Column<DateTime>(type: "TIMESTAMP", nullable: false),
                    legacyInfo = table.Column<string>(type: "TEXT", nullable: true),
                    legacyId = table.Column<int>(type: "INT", nullable: true),
                    EndDate = table.Column<DateTime>(type: "TIMESTAMP", nullable: true),
                    Direction = table.Column<int>(type: "INT", nullable: false),
                    OrderStatus = table.Column<int>(type: "INT", nullable: false),
                    priority = table.Column<int>(type: "INT", nullable: false),
                    taskServiceId = table.Column<int>(type: "INT", nullable: true),
                    requestTypeId = table.Column<int>(type: "INT", nullable: true),
                    assetTypeId = table.Column<int>(type: "INT", nullable: true),
                    requestingMinistry = table.Column<int>(type: "INT", nullable: true),
                    createdDate = table.Column<DateTime>(type: "TIMESTAMP", nullable: false),
                    createdId = table.Column<int>(type: "INT", nullable: false),
                    createdName = table.Column<string>(type: "TEXT", nullable: true),
                    updateddDate = table.Column<DateTime>(type: "TIMESTAMP", nullable: false),
                    updatedId = table.Column<int>(type: "INT", nullable: false),
                    updatedName = table.Column<string>(type: "TEXT", nullable: true),
                    deleted = table.Column<bool>(type: "TINYINT(1)", nullable: false),
                    TypeOrderSource = table.Column<int>(type: "INT", nullable: false),
                    receptionRejectionReason = table.Column<string>(type: "TEXT", nullable: true),
                    solution = table.Column<string>(type: "TEXT", nullable: true),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    complateDate = table.Column<DateTime>(type: "TIMESTAMP", nullable: true),
                    OrderSummary = table.Column<string>(type: "TEXT", nullable: true),
                    FinancialStatus = table.Column<int>(type: "INT", nullable: false),
                    GroupingCode = table.Column<string>(type: "TEXT", nullable: true),
                    contractNO = table.Column<string>(type: "TEXT", nullable: true),
                    tasks = table.Column<string>(type: "TEXT", nullable: true),
                    FinancialApproval = table.Column<bool>(type: "TINYINT(1)", nullable: false),
                    OrderOrigin = table.Column<int>(type: "INT", nullable: false),
                    complated_by = table.Column<int>(type: "INT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ordres", x => x.Id);
                    // assetTypeId is nullable, and this key has no onDelete, so it falls back to
                    // SQLite's NO ACTION. Deleting an asset type that orders still use fails when
                    // the statement ends. A NULL assetTypeId is never checked.
                    table.ForeignKey(
                        name: "FK_ordres_ordre_assetTypes_assetTypeId",
                        column: x => x.assetTypeId,
                        principalTable: "ordre_assetTypes",
                        principalColumn: "id");
                    // TypeOrderSource, priority and OrderStatus each cascade. Deleting one row
                    // from ordre_orderTypes, ordre_priorities or ordre_statuses deletes every
                    // order that uses it. No table created in this migration references ordres, so
                    // nothing here can block those deletes.
                    table.ForeignKey(
                        name: "FK_ordres_ordre_orderTypes_TypeOrderSource",
                        column: x => x.TypeOrderSource,
                        principalTable: "ordre_orderTypes",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                    // priority is NOT NULL and has no default, so while foreign keys are enforced
                    // every order must carry the id of an existing ordre_priorities row.
                    table.ForeignKey(
                        name: "FK_ordres_ordre_priorities_priority",
                        column: x => x.priority,
                        principalTable: "ordre_priorities",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                    // OrderStatus is likewise required. Deleting a status row removes all orders
                    // in that status, not only the lookup entry.
                    table.ForeignKey(
                        name: "FK_ordres_ordre_statuses_OrderStatus",
                        column: x => x.OrderStatus,
                        principalTable: "ordre_statuses",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Name is declared VARCHAR(50), but SQLite ignores the length, so a longer name is
            // stored in full. FkClientID is INT(10), and the 10 has no effect either: the column
            // simply gets INTEGER affinity.
            migrationBuilder.CreateTable(
                name: "Transfers",
                columns: table => new
                {
                    ID = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    FkClientID = table.Column<int>(type: "INT(10)", nullable: false),
                    Name = table.Column<string>(type: "VARCHAR(50)", nullable: true),
                    CreatedDate = table.Column<DateTime>(type: "TIMESTAMP", nullable: true, defaultValueSql: "CURRENT_TIMESTAMP")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Transfers", x => x.ID);
                    // A transfer belongs to one client item and is deleted with it. That cascade
                    // then meets the Restrict key from DItems.FKTransferID, so it only succeeds
                    // when no item still names the transfer.
                    table.ForeignKey(
                        name: "FK_Transfers_DItems_FkClientID",
                        column: x => x.FkClientID,
                        principalTable: "DItems",
                        principalColumn: "DItem_ID",
                        onDelete: ReferentialAction.Cascade);
                });

            // WorkOrderNo is NVARCHAR(10), which SQLite does not hold to 10 characters, and it has
            // no unique index, so two work orders can share a number. ClientId and DefintionId are
            // both required, and both point at DItems.
            migrationBuilder.CreateTable(
                name: "WorkOrders",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    ClientId = table.Column<int>(type: "INT", nullable: false),
                    DefintionId = table.Column<int>(type: "INT", nullable: false),
                    WorkOrderNo = table.Column<string>(type: "NVARCHAR(10)", nullable: true),
                    FKInvoice = table.Column<int>(type: "INT", nullable: true),
                    CreatedDate = table.Column<DateTime>(type: "TIMESTAMP", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    LastModified = table.Column<DateTime>(type: "TIMESTAMP", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_WorkOrders", x => x.Id);
                    // Restrict on ClientId means a client item cannot be deleted while a work
                    // order names it. This also makes a cascade from Definitions fail if that
                    // cascade would reach the item.
                    table.ForeignKey(
                        name: "FK_WorkOrders_DItems_ClientId",
                        column: x => x.ClientId,
                        principalTable: "DItems",
                        principalColumn: "DItem_ID",
                        onDelete: ReferentialAction.Restrict);
                    // DefintionId references DItems.DItem_ID, not the Definitions table, so it has
                    // to hold an item id. Nothing stops the same item from appearing as both
                    // ClientId and DefintionId.
                    table.ForeignKey(
                        name: "FK_WorkOrders_DItems_DefintionId",
                        column: x => x.DefintionId,
                        principalTable: "DItems",
                        principalColumn: "DItem_ID",
                        onDelete: ReferentialAction.Restrict);
                    // FKInvoice is optional. When it is set, the invoice cannot be deleted until
                    // the work order is removed or its FKInvoice is set to NULL.
                    table.ForeignKey(
                        name: "FK_WorkOrders_Invoices_FKInvoice",
                        column: x => x.FKInvoice,
                        principalTable: "Invoices",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // SQLite does not index foreign-key child columns on its own. Each index in this block
            // lets a delete of a parent row find the child rows that reference it without scanning
            // the whole child table, and it also serves joins on the same column. None is unique,
            // so many children can share one parent.
            migrationBuilder.CreateIndex(
                name: "IX_DItems_DefinitionID",
                table: "DItems",
                column: "DefinitionID");

            // The cascade from a deleted invoice uses this index to find the items that belong to
            // that invoice.
            migrationBuilder.CreateIndex(
                name: "IX_DItems_FKInvoiceID",
                table: "DItems",
                column: "FKInvoiceID");

            // Without this index, the Restrict check run whenever a transfer is deleted would scan
            // all of DItems.
            migrationBuilder.CreateIndex(
                name: "IX_DItems_FKTransferID",
                table: "DItems",
                column: "FKTransferID");

            // Serves the self-reference: each item delete checks whether any other item still
            // links to it.
            migrationBuilder.CreateIndex(
                name: "IX_DItems_LinkedItemID",
                table: "DItems",
                column: "LinkedItemID");

            // Lets the cascade from a deleted client item find that item's invoices.
            migrationBuilder.CreateIndex(
                name: "IX_Invoices_FkClientID",
                table: "Invoices",
                column: "FkClientID");

            // Used when an invoice is deleted, to find its charge lines and cascade the delete to
            // them.
            migrationBuilder.CreateIndex(
                name: "IX_InvoiceCharge_FkInvoiceID",
                table: "InvoiceCharge",
                column: "FkInvoiceID");

            // Backs the Restrict check that runs each time an item is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_InvoiceCharge_FkItemID",
                table: "InvoiceCharge",
                column: "FkItemID");

            // Backs the Restrict check when an invoice is deleted, and lookups of special charges
            // by invoice.
            migrationBuilder.CreateIndex(
                name: "IX_InvoiceSpecialCharges_FkInvoice",
                table: "InvoiceSpecialCharges",
                column: "FkInvoice");

            // Used by the cascade from Definitions to Values.
            migrationBuilder.CreateIndex(
                name: "IX_Values_DefinitionId",
                table: "Values",
                column: "DefinitionId");

            // Each of the four constrained ordres columns gets an index. The cascades and checks
            // from the asset type, order type, priority and status lookups use them to find the
            // affected orders.
            migrationBuilder.CreateIndex(
                name: "IX_ordres_assetTypeId",
                table: "ordres",
                column: "assetTypeId");

            migrationBuilder.CreateIndex(
                name: "IX_ordres_OrderStatus",
                table: "ordres",
                column: "OrderStatus");

            migrationBuilder.CreateIndex(
                name: "IX_ordres_priority",
                table: "ordres",
                column: "priority");

            migrationBuilder.CreateIndex(
                name: "IX_ordres_TypeOrderSource",
                table: "ordres",
                column: "TypeOrderSource");

            // Lets the cascade from a deleted client item find its transfers.
            migrationBuilder.CreateIndex(
                name: "IX_Transfers_FkClientID",
                table: "Transfers",
                column: "FkClientID");

            // One index for each of the three WorkOrders foreign keys, so the Restrict checks on
            // DItems and Invoices do not scan WorkOrders.
            migrationBuilder.CreateIndex(
                name: "IX_WorkOrders_ClientId",
                table: "WorkOrders",
                column: "ClientId");

            migrationBuilder.CreateIndex(
                name: "IX_WorkOrders_DefintionId",
                table: "WorkOrders",
                column: "DefintionId");

            migrationBuilder.CreateIndex(
                name: "IX_WorkOrders_FKInvoice",
                table: "WorkOrders",
                column: "FKInvoice");

            // From here on each table has a TEXT primary key with no autoincrement, so the
            // application has to supply every Id; the seed rows below use GUID strings. A TEXT key
            // is not a rowid alias, so SQLite keeps a hidden rowid plus a separate unique index on
            // Id. Dates are typed TEXT, and IsDeleted is an INTEGER column that holds 0 or 1.
            migrationBuilder.CreateTable(
                name: "CheifComplaints",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    CheifComplaint = table.Column<string>(type: "TEXT", nullable: true),
                    RelatedSystem = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    // Id is declared NOT NULL explicitly. In SQLite a primary key that is not
                    // INTEGER would otherwise accept NULL values.
                    table.PrimaryKey("PK_CheifComplaints", x => x.Id);
                });

            // A name lookup that VisitDiagnosis.DiagnosisId points at. Name has no unique
            // constraint, so the same name can be stored twice under different Ids.
            migrationBuilder.CreateTable(
                name: "Diagnosis",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Diagnosis", x => x.Id);
                });

            // A lookup for Prescriptions.DosesID. It starts empty, unlike Frequencies,
            // Governorates and Possibilities, which are seeded below.
            migrationBuilder.CreateTable(
                name: "Doses",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Doses", x => x.Id);
                });

            // VisitDrugHisotries reaches rows here through its column named PSHistoriesId, not
            // through DrugHistoryID.
            migrationBuilder.CreateTable(
                name: "DrugHistories",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DrugHistories", x => x.Id);
                });

            // Prescriptions reaches this table through DrugsId. Its DrugID column is not
            // constrained and can hold any text.
            migrationBuilder.CreateTable(
                name: "Drugs",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Drugs", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "DurationNames",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DurationNames", x => x.Id);
                });

            // Number is TEXT, so its values compare and sort as strings: '12' sorts before '2'.
            migrationBuilder.CreateTable(
                name: "DurationNumbers",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    Number = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DurationNumbers", x => x.Id);
                });

            // Prescriptions reaches this table through FormsId. FormID is the unconstrained column
            // beside it.
            migrationBuilder.CreateTable(
                name: "Forms",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Forms", x => x.Id);
                });

            // The frequency wording is kept in the Number column as text, as the seed rows show,
            // for example 'Twice daily'. Prescriptions reaches it through FrequenciesId.
            migrationBuilder.CreateTable(
                name: "Frequencies",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    Number = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Frequencies", x => x.Id);
                });

            // Seeded below with 18 rows. Doctors and Patients point at it through their
            // GovernoratesID columns.
            migrationBuilder.CreateTable(
                name: "Governorates",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Governorates", x => x.Id);
                });

            // Level1 to Level3 and ICD10Codes are free text with no index, so any search on them
            // scans the table. Both VisitDiagnosis and VisitPMHistories hold foreign keys into it.
            migrationBuilder.CreateTable(
                name: "PMHistories",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    Level1 = table.Column<string>(type: "TEXT", nullable: true),
                    Level2 = table.Column<string>(type: "TEXT", nullable: true),
                    Level3 = table.Column<string>(type: "TEXT", nullable: true),
                    ICD10Codes = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PMHistories", x => x.Id);
                });

            // Seeded with four fixed rows below. VisitDiagnosis points at them through
            // PossibilitiesId, while its PossibilityID column has no constraint.
            migrationBuilder.CreateTable(
                name: "Possibilities",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Possibilities", x => x.Id);
                });

            // VisitPSHistories reaches this table through PSHistoriesId. VisitDrugHisotries uses a
            // column with the same name but points at DrugHistories instead.
            migrationBuilder.CreateTable(
                name: "PSHistories",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PSHistories", x => x.Id);
                });

            // Prescriptions reaches this table through RoutesId. Description is optional free
            // text.
            migrationBuilder.CreateTable(
                name: "Routes",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Routes", x => x.Id);
                });

            // GovernoratesID is the only constrained column in this table. Logo and Watermark are
            // stored as BLOB bytes inside the row. Username has no unique index, so two doctors
            // can share one.
            migrationBuilder.CreateTable(
                name: "Doctors",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    Username = table.Column<string>(type: "TEXT", nullable: true),
                    Password = table.Column<string>(type: "TEXT", nullable: true),
                    KuFullname = table.Column<string>(type: "TEXT", nullable: true),
                    EnFullname = table.Column<string>(type: "TEXT", nullable: true),
                    DegreesAndSpecialities = table.Column<string>(type: "TEXT", nullable: true),
                    Phone1 = table.Column<string>(type: "TEXT", nullable: true),
                    Phone2 = table.Column<string>(type: "TEXT", nullable: true),
                    GovernoratesID = table.Column<string>(type: "TEXT", nullable: true),
                    Email = table.Column<string>(type: "TEXT", nullable: true),
                    Location = table.Column<string>(type: "TEXT", nullable: true),
                    SyndicateRegistrationNo = table.Column<string>(type: "TEXT", nullable: true),
                    Logo = table.Column<byte[]>(type: "BLOB", nullable: true),
                    Watermark = table.Column<byte[]>(type: "BLOB", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Doctors", x => x.Id);
                    // With no onDelete this key falls back to NO ACTION. A governorate that a
                    // doctor still names cannot be deleted, and a NULL GovernoratesID is allowed.
                    table.ForeignKey(
                        name: "FK_Doctors_Governorates_GovernoratesID",
                        column: x => x.GovernoratesID,
                        principalTable: "Governorates",
                        principalColumn: "Id");
                });

            // Gender, Age, DrinkingAlcohol and Smoking are NOT NULL with no database default, so
            // every insert has to give them. Age is stored next to DoB, and nothing in the schema
            // keeps the two in step. FileID has no unique index.
            migrationBuilder.CreateTable(
                name: "Patients",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    FileID = table.Column<string>(type: "TEXT", nullable: true),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Gender = table.Column<int>(type: "INTEGER", nullable: false),
                    DoB = table.Column<DateTime>(type: "TEXT", nullable: true),
                    Age = table.Column<int>(type: "INTEGER", nullable: false),
                    DrinkingAlcohol = table.Column<bool>(type: "INTEGER", nullable: false),
                    Smoking = table.Column<bool>(type: "INTEGER", nullable: false),
                    Location = table.Column<string>(type: "TEXT", nullable: true),
                    GovernoratesID = table.Column<string>(type: "TEXT", nullable: true),
                    Phone1 = table.Column<string>(type: "TEXT", nullable: true),
                    Phone2 = table.Column<string>(type: "TEXT", nullable: true),
                    MedicationAllergy = table.Column<string>(type: "TEXT", nullable: true),
                    Note = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Patients", x => x.Id);
                    // Works the same way as the Doctors key: a NULL is allowed, and a governorate
                    // that is in use cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Patients_Governorates_GovernoratesID",
                        column: x => x.GovernoratesID,
                        principalTable: "Governorates",
                        principalColumn: "Id");
                });

            // NextVisit and Duration are free text rather than dates or numbers, so the database
            // cannot order or compare them as such. The DateTime column is a nullable date stored
            // as TEXT, like the other dates in this group.
            migrationBuilder.CreateTable(
                name: "Visits",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    PatientsID = table.Column<string>(type: "TEXT", nullable: true),
                    HistoryOfIllness = table.Column<string>(type: "TEXT", nullable: true),
                    NextVisit = table.Column<string>(type: "TEXT", nullable: true),
                    Procedure = table.Column<string>(type: "TEXT", nullable: true),
                    Recommendation = table.Column<string>(type: "TEXT", nullable: true),
                    MedicalReport = table.Column<string>(type: "TEXT", nullable: true),
                    ReferralNote = table.Column<string>(type: "TEXT", nullable: true),
                    DateTime = table.Column<DateTime>(type: "TEXT", nullable: true),
                    VisitStatus = table.Column<string>(type: "TEXT", nullable: true),
                    Note = table.Column<string>(type: "TEXT", nullable: true),
                    Duration = table.Column<string>(type: "TEXT", nullable: true),
                    AddedSection = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Visits", x => x.Id);
                    // A visit can have no patient, because PatientsID is nullable. Once it is set,
                    // the patient cannot be deleted while the visit exists.
                    table.ForeignKey(
                        name: "FK_Visits_Patients_PatientsID",
                        column: x => x.PatientsID,
                        principalTable: "Patients",
                        principalColumn: "Id");
                });

            // Each investigation row can point at one visit through VisitsId. VisitInvestigation
            // links visits to investigations separately and adds Findings.
            migrationBuilder.CreateTable(
                name: "Investigations",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    VisitsId = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Investigations", x => x.Id);
                    // A visit that an investigation still names cannot be deleted. A null VisitsId
                    // is not checked.
                    table.ForeignKey(
                        name: "FK_Investigations_Visits_VisitsId",
                        column: x => x.VisitsId,
                        principalTable: "Visits",
                        principalColumn: "Id");
                });

            // Several references come in pairs. VisitID, DrugID, FormID, RouteID and FrequencyID
            // have no constraint. VisitsId, DrugsId, FormsId, RoutesId and FrequenciesId are the
            // columns backed by foreign keys and indexes. DosesID, DurationNamesID and
            // DurationNumbersID have no twin. Duration is text beside the two duration lookups.
            migrationBuilder.CreateTable(
                name: "Prescriptions",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    VisitID = table.Column<string>(type: "TEXT", nullable: true),
                    DrugID = table.Column<string>(type: "TEXT", nullable: true),
                    DosesID = table.Column<string>(type: "TEXT", nullable: true),
                    FormID = table.Column<string>(type: "TEXT", nullable: true),
                    RouteID = table.Column<string>(type: "TEXT", nullable: true),
                    Duration = table.Column<string>(type: "TEXT", nullable: true),
                    FrequencyID = table.Column<string>(type: "TEXT", nullable: true),
                    DurationNamesID = table.Column<string>(type: "TEXT", nullable: true),
                    DurationNumbersID = table.Column<string>(type: "TEXT", nullable: true),
                    Note = table.Column<string>(type: "TEXT", nullable: true),
                    VisitsId = table.Column<string>(type: "TEXT", nullable: true),
                    FormsId = table.Column<string>(type: "TEXT", nullable: true),
                    RoutesId = table.Column<string>(type: "TEXT", nullable: true),
                    DrugsId = table.Column<string>(type: "TEXT", nullable: true),
                    FrequenciesId = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Prescriptions", x => x.Id);
                    // This table has eight foreign keys, and none has an onDelete. So a dose,
                    // drug, duration entry, form, frequency, route or visit cannot be deleted
                    // while a prescription references it. Null values skip the check.
                    table.ForeignKey(
                        name: "FK_Prescriptions_Doses_DosesID",
                        column: x => x.DosesID,
                        principalTable: "Doses",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_Prescriptions_Drugs_DrugsId",
                        column: x => x.DrugsId,
                        principalTable: "Drugs",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_Prescriptions_DurationNames_DurationNamesID",
                        column: x => x.DurationNamesID,
                        principalTable: "DurationNames",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_Prescriptions_DurationNumbers_DurationNumbersID",
                        column: x => x.DurationNumbersID,
                        principalTable: "DurationNumbers",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_Prescriptions_Forms_FormsId",
                        column: x => x.FormsId,
                        principalTable: "Forms",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_Prescriptions_Frequencies_FrequenciesId",
                        column: x => x.FrequenciesId,
                        principalTable: "Frequencies",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_Prescriptions_Routes_RoutesId",
                        column: x => x.RoutesId,
                        principalTable: "Routes",
                        principalColumn: "Id");
                    // Only VisitsId ties a prescription to a visit in the database. A value in
                    // VisitID is not checked against Visits.
                    table.ForeignKey(
                        name: "FK_Prescriptions_Visits_VisitsId",
                        column: x => x.VisitsId,
                        principalTable: "Visits",
                        principalColumn: "Id");
                });

            // Only a path string is stored per row, not the contents of a file. VisitsId is
            // optional.
            migrationBuilder.CreateTable(
                name: "VisitAttachment",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    VisitsId = table.Column<string>(type: "TEXT", nullable: true),
                    Path = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_VisitAttachment", x => x.Id);
                    // A visit that still has attachment rows cannot be deleted.
                    table.ForeignKey(
                        name: "FK_VisitAttachment_Visits_VisitsId",
                        column: x => x.VisitsId,
                        principalTable: "Visits",
                        principalColumn: "Id");
                });

            // CheifComplaintID and VisitID have no constraint. The foreign keys are on
            // CheifComplaintsId and VisitsId. DurationOfCheifComplaint is free text.
            migrationBuilder.CreateTable(
                name: "VisitChiefComplaints",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    VisitID = table.Column<string>(type: "TEXT", nullable: true),
                    CheifComplaintID = table.Column<string>(type: "TEXT", nullable: true),
                    DurationOfCheifComplaint = table.Column<string>(type: "TEXT", nullable: true),
                    VisitsId = table.Column<string>(type: "TEXT", nullable: true),
                    CheifComplaintsId = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_VisitChiefComplaints", x => x.Id);
                    // A chief-complaint entry that a visit still references cannot be deleted.
                    table.ForeignKey(
                        name: "FK_VisitChiefComplaints_CheifComplaints_CheifComplaintsId",
                        column: x => x.CheifComplaintsId,
                        principalTable: "CheifComplaints",
                        principalColumn: "Id");
                    // A visit with chief-complaint rows cannot be deleted until those rows are
                    // removed.
                    table.ForeignKey(
                        name: "FK_VisitChiefComplaints_Visits_VisitsId",
                        column: x => x.VisitsId,
                        principalTable: "Visits",
                        principalColumn: "Id");
                });

            // Links a visit to a diagnosis. The foreign keys are on DiagnosisId, PMHistoriesID,
            // PossibilitiesId and VisitsId, while PossibilityID and VisitID are unconstrained
            // text.
            migrationBuilder.CreateTable(
                name: "VisitDiagnosis",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    PossibilityID = table.Column<string>(type: "TEXT", nullable: true),
                    PMHistoriesID = table.Column<string>(type: "TEXT", nullable: true),
                    VisitID = table.Column<string>(type: "TEXT", nullable: true),
                    Note = table.Column<string>(type: "TEXT", nullable: true),
                    VisitsId = table.Column<string>(type: "TEXT", nullable: true),
                    PossibilitiesId = table.Column<string>(type: "TEXT", nullable: true),
                    DiagnosisId = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_VisitDiagnosis", x => x.Id);
                    // DiagnosisId is nullable, so a row can carry a possibility or a PMHistories
                    // entry without any Diagnosis row.
                    table.ForeignKey(
                        name: "FK_VisitDiagnosis_Diagnosis_DiagnosisId",
                        column: x => x.DiagnosisId,
                        principalTable: "Diagnosis",
                        principalColumn: "Id");
                    // PMHistoriesID points at the PMHistories table, so the same history entries
                    // serve both this table and VisitPMHistories.
                    table.ForeignKey(
                        name: "FK_VisitDiagnosis_PMHistories_PMHistoriesID",
                        column: x => x.PMHistoriesID,
                        principalTable: "PMHistories",
                        principalColumn: "Id");
                    // Each nullable PossibilitiesId, when set, has to match one of the seeded
                    // Possibilities rows or a row added later.
                    table.ForeignKey(
                        name: "FK_VisitDiagnosis_Possibilities_PossibilitiesId",
                        column: x => x.PossibilitiesId,
                        principalTable: "Possibilities",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_VisitDiagnosis_Visits_VisitsId",
                        column: x => x.VisitsId,
                        principalTable: "Visits",
                        principalColumn: "Id");
                });

            // Links a visit to a drug-history entry. The constrained column PSHistoriesId points
            // at DrugHistories, while DrugHistoryID has no constraint. Since is free text.
            migrationBuilder.CreateTable(
                name: "VisitDrugHisotries",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    VisitID = table.Column<string>(type: "TEXT", nullable: true),
                    DrugHistoryID = table.Column<string>(type: "TEXT", nullable: true),
                    Since = table.Column<string>(type: "TEXT", nullable: true),
                    Note = table.Column<string>(type: "TEXT", nullable: true),
                    VisitsId = table.Column<string>(type: "TEXT", nullable: true),
                    PSHistoriesId = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_VisitDrugHisotries", x => x.Id);
                    // A value stored in PSHistoriesId here has to be a DrugHistories Id, not a
                    // PSHistories Id, or the insert fails while foreign keys are enforced.
                    table.ForeignKey(
                        name: "FK_VisitDrugHisotries_DrugHistories_PSHistoriesId",
                        column: x => x.PSHistoriesId,
                        principalTable: "DrugHistories",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_VisitDrugHisotries_Visits_VisitsId",
                        column: x => x.VisitsId,
                        principalTable: "Visits",
                        principalColumn: "Id");
                });

            // Has the same shape as VisitDrugHisotries, but here PSHistoriesId points at
            // PSHistories. PSHistoryID and VisitID are unconstrained.
            migrationBuilder.CreateTable(
                name: "VisitPSHistories",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    VisitID = table.Column<string>(type: "TEXT", nullable: true),
                    PSHistoryID = table.Column<string>(type: "TEXT", nullable: true),
                    Since = table.Column<string>(type: "TEXT", nullable: true),
                    Note = table.Column<string>(type: "TEXT", nullable: true),
                    VisitsId = table.Column<string>(type: "TEXT", nullable: true),
                    PSHistoriesId = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_VisitPSHistories", x => x.Id);
                    // A PSHistories entry that a visit still references cannot be deleted.
                    table.ForeignKey(
                        name: "FK_VisitPSHistories_PSHistories_PSHistoriesId",
                        column: x => x.PSHistoriesId,
                        principalTable: "PSHistories",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_VisitPSHistories_Visits_VisitsId",
                        column: x => x.VisitsId,
                        principalTable: "Visits",
                        principalColumn: "Id");
                });

            // Unlike the other visit link tables, both of its id columns, VisitsID and
            // InvestigationsID, carry foreign keys, so it has no unconstrained twin column.
            // Findings is free text.
            migrationBuilder.CreateTable(
                name: "VisitInvestigation",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    VisitsID = table.Column<string>(type: "TEXT", nullable: true),
                    InvestigationsID = table.Column<string>(type: "TEXT", nullable: true),
                    Findings = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_VisitInvestigation", x => x.Id);
                    // This key is why Investigations has to exist before this table in the group's
                    // parent-first order, and why Down drops this table first.
                    table.ForeignKey(
                        name: "FK_VisitInvestigation_Investigations_InvestigationsID",
                        column: x => x.InvestigationsID,
                        principalTable: "Investigations",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_VisitInvestigation_Visits_VisitsID",
                        column: x => x.VisitsID,
                        principalTable: "Visits",
                        principalColumn: "Id");
                });

            // Each path row belongs to at most one VisitInvestigation row, not directly to a
            // visit. Like VisitAttachment, it stores only the path string.
            migrationBuilder.CreateTable(
                name: "ImagePaths",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", nullable: false),
                    Path = table.Column<string>(type: "TEXT", nullable: true),
                    VisitInvestigationsID = table.Column<string>(type: "TEXT", nullable: true),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ImagePaths", x => x.Id);
                    // A VisitInvestigation row that still has path rows cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ImagePaths_VisitInvestigation_VisitInvestigationsID",
                        column: x => x.VisitInvestigationsID,
                        principalTable: "VisitInvestigation",
                        principalColumn: "Id");
                });

            // These columns give no store type, so the provider picks each one itself from the
            // model or the CLR type. Its default SQLite mappings give TEXT for string and DateTime
            // and INTEGER for bool. PMHistoryID and VisitID are unconstrained, next to the
            // constrained PMHistoriesId and VisitsId.
            migrationBuilder.CreateTable(
                name: "VisitPMHistories",
                columns: table => new
                {
                    Id = table.Column<string>(nullable: false),
                    IsDeleted = table.Column<bool>(nullable: false),
                    CreatedDate = table.Column<DateTime>(nullable: true),
                    ModifiedDate = table.Column<DateTime>(nullable: true),
                    CreatedBy = table.Column<string>(nullable: true),
                    VisitID = table.Column<string>(nullable: true),
                    PMHistoryID = table.Column<string>(nullable: true),
                    SinceYear = table.Column<string>(nullable: true),
                    Note = table.Column<string>(nullable: true),
                    PMHistoriesId = table.Column<string>(nullable: true),
                    VisitsId = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_VisitPMHistories", x => x.Id);
                    // Restrict makes SQLite refuse right away to delete a PMHistories row while a
                    // row here references it. Keys with no onDelete, like those elsewhere in this
                    // group, wait until the end of the statement. Both ways refuse the delete.
                    table.ForeignKey(
                        name: "FK_VisitPMHistories_PMHistories_PMHistoriesId",
                        column: x => x.PMHistoriesId,
                        principalTable: "PMHistories",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict likewise blocks deleting a visit that still has rows in this table.
                    table.ForeignKey(
                        name: "FK_VisitPMHistories_Visits_VisitsId",
                        column: x => x.VisitsId,
                        principalTable: "Visits",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Inserts 21 frequency rows with fixed GUID-string Ids, so every database built from
            // this migration gets the same Ids. Anything that refers to a frequency by Id depends
            // on these exact values. The rows are listed in Id order, so their position says
            // nothing about how often a dose is given. IsDeleted goes in as 0, and the audit
            // columns stay NULL.
            migrationBuilder.InsertData(
                table: "Frequencies",
                columns: new[] { "Id", "CreatedBy", "CreatedDate", "IsDeleted", "ModifiedDate", "Number" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "INTEGER", "TEXT", "TEXT" },
                values: new object[,]
                {
                    { "0216507a-c095-4307-9f97-5b575b38ebb7", null, null, false, null, "Every 6 hours" },
                    { "046d91aa-84c3-4172-893e-6d3a7531a53d", null, null, false, null, "Every 7 hours" },
                    { "0551ff83-2724-4bae-b678-2f7bda77aa2b", null, null, false, null, "Every other day" },
                    { "27a5c99e-15d4-43e8-bcc2-93520b534032", null, null, false, null, "Twice daily" },
                    { "2a895b8b-9663-4615-a5dd-89f0b60b11c8", null, null, false, null, "3 times/day" },
                    { "481e3c39-e10e-441b-a46d-cfff29d23647", null, null, false, null, "5 times/day" },
                    { "5a6f8665-4dbc-4cdf-8b4c-b7f196202367", null, null, false, null, "At bed time" },
                    { "5b192e9a-a43b-4fd1-8019-572c253cfd1d", null, null, false, null, "Once/month" },
                    { "617bb609-d032-44e3-b928-5d02c54b97af", null, null, false, null, "Every 2 hours" },
                    { "765e6fc8-3ad6-4bfb-aad0-83a776e45599", null, null, false, null, "Every 4 hours" },
                    { "795985fa-3f92-46f6-99bf-3d0cf2657e53", null, null, false, null, "Once/week" },
                    { "851d9c59-3f73-4e26-bbff-8b85050dad46", null, null, false, null, "Once/2 weeks" },
                    { "9cdf8f35-8ded-4b44-bb34-27973599cb4d", null, null, false, null, "Every 8 hours" },
                    { "a9a471d2-a8cd-467b-9399-32f077839365", null, null, false, null, "As needed" },
                    { "aca6cecd-8bb9-4961-a093-33360ff78d03", null, null, false, null, "Every 5 hours" },
                    { "ad1e78a6-a126-40f2-81f2-3fa8cdb6b03f", null, null, false, null, "Every 3 hours" },
                    { "badcd200-5b7e-4637-99a5-429d366fe295", null, null, false, null, "4 times/day" },
                    { "c9f5e435-9c17-4cfa-9cb3-0dba02db3e9a", null, null, false, null, "6 times/day" },
                    { "d81a6ed2-b407-4acf-b7b1-860bd2e7e964", null, null, false, null, "Every 30 minutes" },
                    { "dd8c75a8-60f2-4cca-ae27-3d8b505f831f", null, null, false, null, "Once daily" },
                    { "f403e317-5c80-46c2-bcf0-efc9f1a0a9fb", null, null, false, null, "Every 12 hours" }
                });

            // Inserts 18 governorate rows, one of them named Not Given, which can be referenced
            // like any other governorate. Because the Ids are fixed, the same governorate has the
            // same Id in every database, and changing a row's Id here would break references that
            // already point at it.
            migrationBuilder.InsertData(
                table: "Governorates",
                columns: new[] { "Id", "CreatedBy", "CreatedDate", "IsDeleted", "ModifiedDate", "Name" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "INTEGER", "TEXT", "TEXT" },
                values: new object[,]
                {
                    { "1fb84cfa-5087-4e19-ac6d-160215903813", null, null, false, null, "Duhok" },
                    { "41c85d74-a416-4432-96d4-b30aaded8d54", null, null, false, null, "Baghdad" },
                    { "443ebdc6-202f-4d11-aad6-f6acb5e47e73", null, null, false, null, "Basra" },
                    { "60538bff-58df-4216-af23-7398d9cf72f4", null, null, false, null, "Kirkuk" },
                    { "60b524dd-d915-4309-becf-d62ec307bd96", null, null, false, null, "Wasit" },
                    { "9333f659-aee6-4e5e-b14e-462d2342fa4e", null, null, false, null, "Not Given" },
                    { "9c899191-c06c-48d5-bb43-8ba1476be7ec", null, null, false, null, "Erbil" },
                    { "9d2d96d5-d461-4131-8a85-2afb5765df32", null, null, false, null, "Diyala" },
                    { "9ffc6e25-e11e-4fe9-8408-4a3538bdfda4", null, null, false, null, "Babil" },
                    { "b07e4d9d-91d0-4319-b4a9-52120821ba8a", null, null, false, null, "Nineveh" },
                    { "b21e295b-7c8c-4b05-8221-f7435fb27413", null, null, false, null, "Anbar" },
                    { "b728abbc-a392-4f0e-ae27-42fa520ff515", null, null, false, null, "Sulaymaniyah" },
                    { "c9918f97-3a73-4b8f-b8df-3c51ae226367", null, null, false, null, "Karbala" },
                    { "d7096b86-f256-467f-a9b1-3f4f37bcd093", null, null, false, null, "Maysan" },
                    { "deeb8c23-0ae5-4fc4-97ae-d3c1a18715c3", null, null, false, null, "Muthanna" },
                    { "e06badc2-21ec-4810-a8ca-759e4e016dfa", null, null, false, null, "Salahaddin" },
                    { "e20be7e1-246a-4f9c-9eb6-f2d9a6c14cda", null, null, false, null, "DhiQar" },
                    { "fb67f581-15b0-4241-9ce4-24c4db25f4af", null, null, false, null, "Qādisiyyah" }
                });

            // Inserts the four possibility rows that VisitDiagnosis.PossibilitiesId can point at
            // until more rows are added. Their Ids are fixed in the same way as the other seeds.
            migrationBuilder.InsertData(
                table: "Possibilities",
                columns: new[] { "Id", "CreatedBy", "CreatedDate", "IsDeleted", "ModifiedDate", "Name" },
                columnTypes: new[] { "TEXT", "TEXT", "TEXT", "INTEGER", "TEXT", "TEXT" },
                values: new object[,]
                {
                    { "47402be3-aa55-42c8-ac59-ad72eb49a6d9", null, null, false, null, "Probable" },
                    { "67a5cf66-5515-4b6f-8d9c-6747e1a3dc0b", null, null, false, null, "Definitive" },
                    { "a11e9f6b-ffca-4b84-9483-93d00ba597c4", null, null, false, null, "Differential" },
                    { "ecb47cbe-b783-4c86-88f9-f4ffa45fbae5", null, null, false, null, "Pending" }
                });

            // These indexes come after the seeding. As in the first group, each foreign-key column
            // has one non-unique index. The unconstrained twin columns, such as VisitID or DrugID,
            // get none, so queries on them scan their table.
            migrationBuilder.CreateIndex(
                name: "IX_Doctors_GovernoratesID",
                table: "Doctors",
                column: "GovernoratesID");

            // Lets a delete of a VisitInvestigation row check for path rows without a scan.
            migrationBuilder.CreateIndex(
                name: "IX_ImagePaths_VisitInvestigationsID",
                table: "ImagePaths",
                column: "VisitInvestigationsID");

            migrationBuilder.CreateIndex(
                name: "IX_Investigations_VisitsId",
                table: "Investigations",
                column: "VisitsId");

            migrationBuilder.CreateIndex(
                name: "IX_Patients_GovernoratesID",
                table: "Patients",
                column: "GovernoratesID");

            // The eight Prescriptions indexes, starting here, match its eight foreign keys one to
            // one.
            migrationBuilder.CreateIndex(
                name: "IX_Prescriptions_DosesID",
                table: "Prescriptions",
                column: "DosesID");

            migrationBuilder.CreateIndex(
                name: "IX_Prescriptions_DrugsId",
                table: "Prescriptions",
                column: "DrugsId");

            migrationBuilder.CreateIndex(
                name: "IX_Prescriptions_DurationNamesID",
                table: "Prescriptions",
                column: "DurationNamesID");

            migrationBuilder.CreateIndex(
                name: "IX_Prescriptions_DurationNumbersID",
                table: "Prescriptions",
                column: "DurationNumbersID");

            migrationBuilder.CreateIndex(
                name: "IX_Prescriptions_FormsId",
                table: "Prescriptions",
                column: "FormsId");

            migrationBuilder.CreateIndex(
                name: "IX_Prescriptions_FrequenciesId",
                table: "Prescriptions",
                column: "FrequenciesId");

            migrationBuilder.CreateIndex(
                name: "IX_Prescriptions_RoutesId",
                table: "Prescriptions",
                column: "RoutesId");

            migrationBuilder.CreateIndex(
                name: "IX_Prescriptions_VisitsId",
                table: "Prescriptions",
                column: "VisitsId");

            // Each visit link table gets an index on VisitsId or VisitsID. So the checks that run
            // when a visit is deleted, and the loading of one visit's rows, do not scan those
            // tables.
            migrationBuilder.CreateIndex(
                name: "IX_VisitAttachment_VisitsId",
                table: "VisitAttachment",
                column: "VisitsId");

            // Backs the NO ACTION check when a chief-complaint entry is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_VisitChiefComplaints_CheifComplaintsId",
                table: "VisitChiefComplaints",
                column: "CheifComplaintsId");

            migrationBuilder.CreateIndex(
                name: "IX_VisitChiefComplaints_VisitsId",
                table: "VisitChiefComplaints",
                column: "VisitsId");

            migrationBuilder.CreateIndex(
                name: "IX_VisitDiagnosis_DiagnosisId",
                table: "VisitDiagnosis",
                column: "DiagnosisId");

            migrationBuilder.CreateIndex(
                name: "IX_VisitDiagnosis_PMHistoriesID",
                table: "VisitDiagnosis",
                column: "PMHistoriesID");

            migrationBuilder.CreateIndex(
                name: "IX_VisitDiagnosis_PossibilitiesId",
                table: "VisitDiagnosis",
                column: "PossibilitiesId");

            migrationBuilder.CreateIndex(
                name: "IX_VisitDiagnosis_VisitsId",
                table: "VisitDiagnosis",
                column: "VisitsId");

            // Indexes the column that points at DrugHistories, despite its name.
            migrationBuilder.CreateIndex(
                name: "IX_VisitDrugHisotries_PSHistoriesId",
                table: "VisitDrugHisotries",
                column: "PSHistoriesId");

            migrationBuilder.CreateIndex(
                name: "IX_VisitDrugHisotries_VisitsId",
                table: "VisitDrugHisotries",
                column: "VisitsId");

            migrationBuilder.CreateIndex(
                name: "IX_VisitInvestigation_InvestigationsID",
                table: "VisitInvestigation",
                column: "InvestigationsID");

            migrationBuilder.CreateIndex(
                name: "IX_VisitInvestigation_VisitsID",
                table: "VisitInvestigation",
                column: "VisitsID");

            // Lets the Restrict check on deleting a PMHistories row find VisitPMHistories rows
            // quickly.
            migrationBuilder.CreateIndex(
                name: "IX_VisitPMHistories_PMHistoriesId",
                table: "VisitPMHistories",
                column: "PMHistoriesId");

            migrationBuilder.CreateIndex(
                name: "IX_VisitPMHistories_VisitsId",
                table: "VisitPMHistories",
                column: "VisitsId");

            migrationBuilder.CreateIndex(
                name: "IX_VisitPSHistories_PSHistoriesId",
                table: "VisitPSHistories",
                column: "PSHistoriesId");

            migrationBuilder.CreateIndex(
                name: "IX_VisitPSHistories_VisitsId",
                table: "VisitPSHistories",
                column: "VisitsId");

            // Lets a patient's visits be found, and lets the check on deleting a patient run
            // without a full scan of Visits.
            migrationBuilder.CreateIndex(
                name: "IX_Visits_PatientsID",
                table: "Visits",
                column: "PatientsID");
        }

        /// <summary>
        /// Drops all 40 tables that Up creates. The text-keyed group goes first, child before
        /// parent, because while foreign keys are enforced SQLite's DROP TABLE first deletes the
        /// table's rows, and that fails if another table still references them. The integer-keyed
        /// group is then dropped with enforcement off for this connection and turned back on at the
        /// end. The seed rows need no separate removal, because they go with their tables.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Doctors and Patients have to go before Governorates, the table they reference. No
            // table references Doctors, so it can go first.
            migrationBuilder.DropTable(
                name: "Doctors");

            // Dropped before VisitInvestigation, the table it references.
            migrationBuilder.DropTable(
                name: "ImagePaths");

            // Prescriptions and the visit link tables that follow are each dropped before Visits
            // and before the lookup they point at.
            migrationBuilder.DropTable(
                name: "Prescriptions");

            migrationBuilder.DropTable(
                name: "VisitAttachment");

            migrationBuilder.DropTable(
                name: "VisitChiefComplaints");

            migrationBuilder.DropTable(
                name: "VisitDiagnosis");

            migrationBuilder.DropTable(
                name: "VisitDrugHisotries");

            migrationBuilder.DropTable(
                name: "VisitPMHistories");

            migrationBuilder.DropTable(
                name: "VisitPSHistories");

            // Has to come after ImagePaths and before both Investigations and Visits.
            migrationBuilder.DropTable(
                name: "VisitInvestigation");

            // The lookup tables can be dropped once Prescriptions and the visit link tables are
            // gone, since no remaining table references them.
            migrationBuilder.DropTable(
                name: "Doses");

            migrationBuilder.DropTable(
                name: "Drugs");

            migrationBuilder.DropTable(
                name: "DurationNames");

            migrationBuilder.DropTable(
                name: "DurationNumbers");

            migrationBuilder.DropTable(
                name: "Forms");

            // Dropping the table removes its 21 seed rows with it.
            migrationBuilder.DropTable(
                name: "Frequencies");

            migrationBuilder.DropTable(
                name: "Routes");

            migrationBuilder.DropTable(
                name: "CheifComplaints");

            migrationBuilder.DropTable(
                name: "Diagnosis");

            // Removes the four seeded possibility rows, now that VisitDiagnosis is already gone.
            migrationBuilder.DropTable(
                name: "Possibilities");

            migrationBuilder.DropTable(
                name: "DrugHistories");

            migrationBuilder.DropTable(
                name: "PMHistories");

            migrationBuilder.DropTable(
                name: "PSHistories");

            // Comes after VisitInvestigation, which references it, and before Visits, which it
            // references.
            migrationBuilder.DropTable(
                name: "Investigations");

            // Every table that references Visits has been dropped by this point.
            migrationBuilder.DropTable(
                name: "Visits");

            // Comes after Visits, the only table here that references Patients.
            migrationBuilder.DropTable(
                name: "Patients");

            // The last of the text-keyed group, dropped after both tables that reference it, along
            // with its 18 seed rows.
            migrationBuilder.DropTable(
                name: "Governorates");

            // DItems and the tables around it point at Definitions and the ordre_* lookups, which
            // no migration creates, so SQLite refuses to drop them while foreign keys are enforced.
            // The pragma takes effect only outside a transaction.
            migrationBuilder.Sql("PRAGMA foreign_keys = OFF;", suppressTransaction: true);

            // With enforcement off, SQLite no longer checks the order of the remaining drops, and
            // no table's rows are checked before it is removed.
            migrationBuilder.DropTable(
                name: "InvoiceCharge");

            migrationBuilder.DropTable(
                name: "InvoiceSpecialCharges");

            migrationBuilder.DropTable(
                name: "ordre_attachs");

            migrationBuilder.DropTable(
                name: "ordre_devices");

            migrationBuilder.DropTable(
                name: "ordre_infoes");

            migrationBuilder.DropTable(
                name: "ordre_parts");

            migrationBuilder.DropTable(
                name: "ordreevents");

            // Values goes while Definitions stays in place. This drop works because enforcement is
            // off.
            migrationBuilder.DropTable(
                name: "Values");

            // Down does not drop the ordre_* lookup tables that ordres references.
            migrationBuilder.DropTable(
                name: "ordres");

            // Transfers and DItems reference each other, so this drop depends on enforcement being
            // off, just as the DItems drop below does.
            migrationBuilder.DropTable(
                name: "Transfers");

            // WorkOrders references both DItems and Invoices, so it goes before both of them.
            migrationBuilder.DropTable(
                name: "WorkOrders");

            // DItems and Invoices point at each other, so one must be dropped while the other
            // still references it.
            migrationBuilder.DropTable(
                name: "DItems");

            // The last table dropped. After it, nothing from the integer-keyed group remains.
            migrationBuilder.DropTable(
                name: "Invoices");

            migrationBuilder.Sql("PRAGMA foreign_keys = ON;", suppressTransaction: true);
        }
    }
}
